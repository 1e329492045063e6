/*
 * A name and value pair with a description, kept as XML attributes; names are looked up
 * case-sensitively by BaseConverter.GetExtraAttrValue but ignoring case by
 * Configurations.SetAttributes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace MelvoZa.Conversion
{
    /// <summary>
    /// 额外的属性
    /// </summary>
    [Serializable]
    public class ExtraAttribute
    {
        /// <summary>
        /// 属性名
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// 属性值
        /// </summary>
        [XmlAttribute("Value")]
        public string Value;

        /// <summary>
        /// 说明
        /// </summary>
        [XmlAttribute("Description")]
        public string Description;

        /// <summary>
        /// Needed by XmlSerializer.
        /// </summary>
        public ExtraAttribute()
        {
        }

        public ExtraAttribute(string name, string value, string description)
        {
            this.Name = name;
            this.Value = value;
            this.Description = description;
        }
    }
}
