/*
 * Reads the EnumLabelAttribute on the field that declares an enum value and returns its label. One
 * overload passes the label to a string provider as a key; the other returns the label text as it
 * is. Both return an empty string when no field or attribute is found.
 */
using System;

namespace MelvoZa.Dto.Org
{
    public class EnumHelper
    {
        public static string GetEnumLabel(Enum enu, IStringResouceProvider sr)
        {
            // A combined flags value or an undefined number has no field with the name ToString
            // gives, so fi is null and the method returns "".
            var fi = enu.GetType().GetField(enu.ToString());
            if (fi != null)
            {
                var attributes = (EnumLabelAttribute[])fi.GetCustomAttributes(typeof(EnumLabelAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    var attribute = attributes[0] as EnumLabelAttribute;
                    return sr.GetString(attribute.Lable);
                }
            }
            return "";
        }

        public static string GetEnumLabel(Enum enu)
        {
            var fi = enu.GetType().GetField(enu.ToString());
            if (fi != null)
            {
                var attributes = (EnumLabelAttribute[])fi.GetCustomAttributes(typeof(EnumLabelAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    var attribute = attributes[0] as EnumLabelAttribute;
                    return attribute.Lable;
                }
            }
            return "";
        }
    }
}
