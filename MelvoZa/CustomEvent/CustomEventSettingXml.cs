/*
 * XmlSerializer shapes for a custom event setting stored as XML under a root element named "xml":
 * an operations string, a conditions block and an actions block. The condition fields match the
 * JSON condition model one for one.
 */
using System.Xml.Serialization;


namespace MelvoZa.CustomEvent
{
    [System.Serializable]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="xml")]
    public class CustomSettingXml {
        [System.Xml.Serialization.XmlElement("operations")]
        public string operations {
            get; set;
        }

        [System.Xml.Serialization.XmlElement("conditions")]
        public Conditions conditions {
            get; set;
        }

        [System.Xml.Serialization.XmlElement("actions")]
        public Actions actions {
            get; set;
        }
    }

    public class Conditions {
		/// <summary>
		/// XmlElement on an array makes each item a repeated &lt;condition&gt; element directly
		/// under &lt;conditions&gt;, with no further wrapper element per item.
		/// </summary>
		[System.Xml.Serialization.XmlElement("condition")]
        public Condition[] condition {
            get; set;
        }
    }
    public class Condition {
        [System.Xml.Serialization.XmlElement("title")]
        public string title {
            get; set;
        }
        [System.Xml.Serialization.XmlElement("name")]
        public string name {
            get; set;
        }
        [System.Xml.Serialization.XmlElement("logic")]
        public string logic {
            get; set;
        }
        [System.Xml.Serialization.XmlElement("type")]
        public string type {
            get; set;
        }
        /// <summary>
        /// operator is a C# keyword, so the property is named _operator; the explicit element name
        /// keeps the XML tag as &lt;operator&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElement("operator")]
        public string _operator {
            get; set;
        }
        [System.Xml.Serialization.XmlElement("value1")]
        public string value1 {
            get; set;
        }
        [System.Xml.Serialization.XmlElement("value2")]
        public string value2 {
            get; set;
        }
    }
    public class Actions {
		/// <summary>
		/// The property holds a single object, so the &lt;action&gt; element maps to one instance
		/// rather than a list.
		/// </summary>
		[System.Xml.Serialization.XmlElement("action")]
        public Action action {
            get; set;
        }
    }
}
