using System;
using System.Runtime.Serialization;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// dms_theme
    /// </summary>
    [Serializable]
    [Class(Table = "dms_theme")]
    [DataContract]
    public partial class DmsThemeDataEntity
    {
        /// <summary>
        /// Key is instance plus theme code; same reference-based Equals and GetHashCode caveat as
        /// the template entity applies.
        /// </summary>
        [CompositeId(0)]
        [KeyProperty(1, Name = "InstanceId", Column = "instance_id")]
        [KeyProperty(2, Name = "ThemeCode", Column = "theme_code")]
        public virtual int InstanceId { get; set; }
        [KeyProperty(Name = "ThemeCode", Column = "theme_code", Length = 50)]
        public virtual string ThemeCode { get; set; }
        [Property( Column = "theme_name",Length=100)]
        public virtual string ThemeName { get; set; }

        /// <summary>
        /// Reference equality, so theme instances from different sessions never compare equal even
        /// with the same key.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
