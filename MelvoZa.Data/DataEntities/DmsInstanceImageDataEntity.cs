/*
 * Maps one row of the dms_instanceImage table through NHibernate mapping attributes: an image
 * stored as a binary blob, keyed by the pair of instance id and CfgName, with an optional
 * modification time. Equals and GetHashCode use only that key pair.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_instanceImage")]
    public class DmsInstanceImageDataEntity
    {
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "CfgName", Column = "cfg_name", TypeType = typeof(string), Length = 100)]
        [Column(Name = "InstanceId")]
        public virtual int InstanceId { get; set; }

        [Column(Name = "CfgName")]
        [Description("配置项名称")]
        public virtual string CfgName { get; set; }

        [Property(Name = "CfgImage", Column = "cfg_image", Type = "BinaryBlob", Length = 16777216)]
        [Description("图片")]
        public virtual byte[] CfgImage { get; set; }

        [Property(Column = "cfg_modifiedTime")]
        [Description("修改时间戳")]
        public virtual DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// HashCode.Combine is seeded per process, so this value must not be stored or compared
        /// across runs; it only has to agree with Equals.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(InstanceId, CfgName);
        public override bool Equals(object obj) => obj is DmsInstanceImageDataEntity other && InstanceId == other.InstanceId && CfgName == other.CfgName;
    }

}
