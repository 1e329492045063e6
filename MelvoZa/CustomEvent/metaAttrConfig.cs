/*
 * XmlSerializer shape for a metadata attribute configuration: a root <metaAttrConfig> holding
 * groups, each holding items that pair a label with a text.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MelvoZa.CustomEvent {
	[Serializable]
	[XmlRoot(ElementName="metaAttrConfig")]
    public class metaAttrConfig {
		/// <summary>
		/// XmlElement on a list flattens it: each group is a repeated &lt;metaAttrConfigItems&gt;
		/// element directly under the root, and items repeat the same way inside each group.
		/// </summary>
		[XmlElement("metaAttrConfigItems")]
        public List<metaAttrConfigItems> metaAttrConfigItems { get; set; }
    }

    public class metaAttrConfigItems {
		[XmlElement("metaAttrConfigItem")]
        public List<metaAttrConfigItem> metaAttrConfigItem { get; set; }
    }

    public class metaAttrConfigItem {
		[XmlElement("metaAttrConfigItemLabel")]
        public string metaAttrConfigItemLabel { get; set; }
				[XmlElement("metaAttrConfigItemText")]
        public string metaAttrConfigItemText { get; set; }
    }
}
