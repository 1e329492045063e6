using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 操作权限数据实体类
    /// </summary> 
    [Serializable]
    [Class(Table = "dms_permission")]
    public class DmsPermissionDataEntity
    {
        /// <summary>
        /// 安全实例Id
        /// </summary> 
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "PermIndex", Column = "perm_index", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 权限索引Id
        /// </summary> 
        [Column(Name = "PermIndex")]
        public virtual int PermIndex { get; set; }

        /// <summary>
        /// 权限名称
        /// </summary>
        [Property(Column = "perm_name", TypeType = typeof(string))]
        public virtual String PermName { get; set; }

        /// <summary>
        /// 排序序号
        /// </summary>
        [Property(Column = "perm_sortOrder", TypeType = typeof(int))]
        public virtual int PermSortOrder { get; set; }

        /// <summary>
        /// 权限级别
        /// </summary>
        [Property(Column = "perm_level", TypeType = typeof(int))]
        public virtual int PermLevel { get; set; }

        /// <summary>
        /// Hashes by the InstanceId and PermIndex pair that forms the composite key.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked((InstanceId * 397) ^ PermIndex);
        }

        /// <summary>
        /// Key equality. Two separate instances with the same InstanceId and PermIndex
        /// compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as DmsPermissionDataEntity;
            if (other == null) return false;
            return InstanceId == other.InstanceId && PermIndex == other.PermIndex;
        }
    }
}
