/*
 * XML-bound list of converter entries, each with a name, an enabled flag and a viewer, using
 * lower-case attribute names under a Converters element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace MelvoZa.Conversion
{
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class MutilCoreConverters
    {
        /// <summary>
        /// Each entry is one Converter element inside Converters.
        /// </summary>
        [XmlArray("Converters"), XmlArrayItem("Converter", typeof(MutilCoreConverterItem))]
        public List<MutilCoreConverterItem> ConverterItems = new List<MutilCoreConverterItem>();
    }

    [Serializable]
    public class MutilCoreConverterItem : ICloneable
    {
        [XmlAttribute("name")]
        public string Name;

        [XmlAttribute("enabled")]
        public bool Enabled;

        [XmlAttribute("viewer")]
        public string Viewer;

        public MutilCoreConverterItem()
        {
        }

        public MutilCoreConverterItem(string name, bool enabled, string viewer)
        {
            this.Name = name;
            this.Enabled = enabled;
            this.Viewer = viewer;
        }


        /// <summary>
        /// Every field is a string or a bool, so the copy shares nothing that can change under it.
        /// </summary>
        public object Clone()
        {
            MutilCoreConverterItem mutilCoreConverterItem = new MutilCoreConverterItem
            {
                Enabled = this.Enabled,
                Viewer = this.Viewer,
                Name = this.Name
            };

            return mutilCoreConverterItem;
        }
    }
}
