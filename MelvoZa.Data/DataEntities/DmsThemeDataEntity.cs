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
        /// Key is instance plus theme code; Equals and GetHashCode compare it, as on the template
        /// entity.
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
        /// Key equality, so theme instances from different sessions with the same key compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DmsThemeDataEntity other && InstanceId == other.InstanceId && ThemeCode == other.ThemeCode;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(InstanceId, ThemeCode);
        }
    }
}
