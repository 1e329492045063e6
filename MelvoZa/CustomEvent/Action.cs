/*
 * Maps an XML fragment onto Action, Settings and Subnames, with element names equal to the
 * property names; every value stays a string, so any parsing is left to the code that reads them.
 */
using System;
using System.Web;
using System.Xml.Serialization;

namespace MelvoZa.CustomEvent
{
    public class Action
    {
        [XmlElement("code")]
        public string code { get; set; }

        [XmlElement("moment")]
        public string moment { get; set; }

        [XmlElement("settings")]
        public Settings settings { get; set; }
    }

    public class Settings
    {
        [XmlElement("destFolderId")]
        public string destFolderId { get; set; }

        [XmlElement("destFolderName")]
        public string destFolderName { get; set; }

        [XmlElement("subNames")]
        public Subnames subNames { get; set; }

        [XmlElement("option")]
        public string option { get; set; }

        [XmlElement("deletePurge")]
        public string deletePurge { get; set; }
    }

    public class Subnames
    {
        /// <summary>
        /// XmlElement on an array writes each entry as its own subName element directly inside
        /// subNames, with no further wrapper.
        /// </summary>
        [XmlElement("subName")]
        public string[] subName { get; set; }
    }
}
