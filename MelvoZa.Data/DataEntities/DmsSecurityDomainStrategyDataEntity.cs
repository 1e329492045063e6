/*
 * Maps a row of dms_secdomainstrategy, keyed by the pair of folder id and domain id. Each row
 * holds the out-of-domain permission category, a strategy type, whether document permission is
 * also evaluated, and the creator, time and remark. Because the key is composite, the class
 * overrides Equals and GetHashCode on that pair, which NHibernate relies on to identify
 * composite-id instances.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 权限域外权限设置
    /// </summary>
    [Serializable]
    [Class(Table = "dms_secdomainstrategy")]
    public class DmsSecurityDomainStrategyDataEntity
    {
        /// <summary>
        /// CompositeId declares both key columns, folder_id and domain_id, on this property;
        /// DomainId below holds the second half of the key.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Column = "folder_id", Name = "FolderId", TypeType = typeof(int)) ]
        [KeyProperty(3, Column = "domain_id", Name = "DomainId", TypeType = typeof(string)) ]
        [Description("文件夹ID")]
        public virtual int FolderId { get; set; }

        [Column(Name = "DomainId")]
        [Description("安全域ID")]
        public virtual string DomainId { get; set; }

        [Property(Column = "perm_cateid", Name = "PermCateID", TypeType = typeof(int))]
        [Description("域外权限类别ID")]
        public virtual int PermCateID { get; set; }

        [Property(Column = "strategy_type", Name = "StrategyType", TypeType = typeof(int))]
        [Description("策略类型")]
        public virtual int StrategyType { get; set; }

        [Property(Column = "strategy_calcdocperm", Name = "CalcDocPerm", TypeType = typeof(bool))]
        [Description("是否判断文档权限")]
        public virtual bool CalcDocPerm { get; set; }
        
        [Property(Column = "creatorId", Name = "CreatorId", TypeType = typeof(int))]
        [Description("创建人")]
        public virtual int CreatorId { get; set; }

        [Property(Column = "createTime", Name = "CreateTime", TypeType = typeof(DateTime))]
        [Description("创建时间")]
        public virtual DateTime CreateTime { get; set; }

        [Property(Column = "remark", Name = "Remark", Length = 255, TypeType = typeof(string))]
        [Description("备注")]
        public virtual string Remark { get; set; }

        /// <summary>
        /// Hash and equality use the key, so two instances with the same FolderId and DomainId
        /// compare equal.
        /// </summary>
        public override int GetHashCode()
        {
            // HashCode.Combine is seeded per process, so these hashes differ between runs and are
            // not meant to be stored.
            return HashCode.Combine(FolderId, DomainId);
        }

        public override bool Equals(object obj)
        {
            // Returns false for null or any other type. DomainId is compared with ordinal,
            // case-sensitive string equality, so "A1" and "a1" are different keys, and two null
            // DomainIds with the same FolderId compare equal.
            return obj is DmsSecurityDomainStrategyDataEntity other && FolderId == other.FolderId && DomainId == other.DomainId;
        }
    }
}
