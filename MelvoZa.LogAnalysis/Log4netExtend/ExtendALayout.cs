/*
 * Replaces the %property conversion of a log4net pattern so that it reads public properties of the
 * logged message object instead of event properties. The layout registers the converter below.
 * When the pattern gives an option, as in %property{Name}, the converter finds the value by
 * reflection on the message object. A bare %property writes the event's property dictionary.
 */
using log4net.Layout;
using log4net.Layout.Pattern;
using System;
using System.IO;

namespace MelvoZa.LogAnalysis.Log4netExtend
{
    /// <summary>
    /// substitute of %property, reading properties of the message object
    /// </summary>
    class ExtendALayout : PatternLayout
    {
        public ExtendALayout()
        {
            

            // Uses the same name as log4net's own %property pattern, so %property in this layout's
            // conversion pattern is routed to the converter below.
            this.AddConverter("property", typeof(ExtendAPatternLayoutConverter));
        }
    }

    class ExtendAPatternLayoutConverter : PatternLayoutConverter
    {
        /// <param name="writer"></param>
        /// <param name="loggingEvent"></param>
        protected override void Convert(TextWriter writer, log4net.Core.LoggingEvent loggingEvent)
        {
            if (this.Option != null)
            {
                WriteObject(writer, loggingEvent.Repository, LookupProperty(this.Option, loggingEvent));
            }
            else
            {
                WriteDictionary(writer, loggingEvent.Repository, loggingEvent.GetProperties());
            }
        }

        /// <param name="property"></param>
        /// <param name="loggingEvent"></param>
        /// <returns></returns>
        private object LookupProperty(string property, log4net.Core.LoggingEvent loggingEvent)
        {
            object propertyValue= string.Empty;
            // If the message type has no such property, the value stays the empty string and the
            // column renders blank.
            var propertyInfo = loggingEvent.MessageObject.GetType().GetProperty(property);
            if (propertyInfo != null)
            {
                propertyValue = propertyInfo.GetValue(loggingEvent.MessageObject, null);
            }
            // These two DateTime values are turned into text with millisecond precision; other
            // values go to WriteObject unchanged.
            if (property== "CallStartTime"||property== "CallEndTime")
            {
                if (propertyValue is DateTime fDateTime)
                {
                    propertyValue = fDateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                }
            }
            return propertyValue;
        }

    }
}
