/*
 * Maps dms_docPermission rows. Each row grants one member, given by type and id, one permission
 * type on one document, also given by type and id. It carries separate integer permission values
 * for the entry itself and for its folders, files, versions and attachments, plus optional
 * assignment, modification, start and expiry times. NHibernate assigns the string id. A unique key
 * over five columns keeps each grant single, while three secondary indexes serve lookups by
 * document, by member and by category. The class has no logic, and all properties are virtual
 * auto-properties.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The uuid.hex generator creates the id in the application when the entity is saved, so the id
    /// exists before the insert is sent; its 32-character hex form fits the 50-character column.
    /// DocType, DocId, PermType, MemberType and MemberId share the unique key
    /// idx_dmsdocperm_CompositeId. For example, inserting a second row for document 7 of type 1,
    /// permission type 2 and member 3 of type 0 fails even if its PermCateId differs, because the
    /// category is not part of that key. The doc type and id pair share one index, and the member
    /// type and id pair share another.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_docPermission")]
    public class DmsDocPermissionDataEntity
    {
        /// <summary>
        /// 文档权限ID
        /// </summary>
        [Id(0, Name = "PermId", Column = "perm_id", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        [Generator(2, Class = "uuid.hex")]
        public virtual string PermId { get; set; }

        /// <summary>
        /// 文档类型, 复合索引，创建删除文档权限等操作都要经过多个条件，建议使用复合索引，单个条件不要新增索引，否则会导致sql执行报错
        /// </summary>
        [Property(Column = "perm_docType", TypeType = typeof(int), NotNull = true, UniqueKey = "idx_dmsdocperm_CompositeId", Index = "idx_dmsdocperm_doctypeid")]
        public virtual int DocType { get; set; }

        /// <summary>
        /// 文档ID, 复合索引，创建删除文档权限等操作都要经过多个条件，建议使用复合索引，单个条件不要新增索引，否则会导致sql执行报错
        /// </summary>
        [Property(Column = "perm_docId", TypeType = typeof(int), NotNull = true, UniqueKey = "idx_dmsdocperm_CompositeId", Index = "idx_dmsdocperm_doctypeid")]
        public virtual int DocId { get; set; }

        /// <summary>
        /// 权限类型, 复合索引，创建删除文档权限等操作都要经过多个条件，建议使用复合索引，单个条件不要新增索引，否则会导致sql执行报错
        /// </summary>
        [Property(Column = "perm_permType", TypeType = typeof(int), NotNull = true, UniqueKey = "idx_dmsdocperm_CompositeId")]
        public virtual int PermType { get; set; }

        /// <summary>
        /// 被赋权者类型, 复合索引，创建删除文档权限等操作都要经过多个条件，建议使用复合索引，单个条件不要新增索引，否则会导致sql执行报错
        /// </summary>
        [Property(Column = "perm_memberType", TypeType = typeof(int), NotNull = true, UniqueKey = "idx_dmsdocperm_CompositeId", Index = "idx_dmsdocperm_membertypeid")]
        public virtual int MemberType { get; set; }

        /// <summary>
        /// 被赋权者ID, 复合索引，创建删除文档权限等操作都要经过多个条件，建议使用复合索引，单个条件不要新增索引，否则会导致sql执行报错
        /// </summary>
        [Property(Column = "perm_memberId", TypeType = typeof(int), NotNull = true, UniqueKey = "idx_dmsdocperm_CompositeId", Index = "idx_dmsdocperm_membertypeid")]
        public virtual int MemberId { get; set; }

        /// <summary>
        /// 被赋权用户的GUID
        /// </summary>
        [Property(Column = "perm_memberGuid", TypeType = typeof(string), Length = 50)]
        public virtual string MemberGuid { get; set; }

        /// <summary>
        /// PermAuthorId is declared NotNull, unlike LastModifier and CreatorId. Because the
        /// property is a non-nullable int, a grant whose author is never set is saved with 0 rather
        /// than rejected.
        /// </summary>
        [Property(Column = "perm_authorId", TypeType = typeof(int), NotNull = true)]
        public virtual int PermAuthorId { get; set; }

        /// <summary>
        /// 赋予的时间
        /// </summary>
        [Property(Column = "perm_assignTime", TypeType = typeof(DateTime))]
        public virtual DateTime? AssignTime { get; set; }

        /// <summary>
        /// 最近更改人
        /// </summary>
        [Property(Column = "perm_lastModifier", TypeType = typeof(int))]
        public virtual int LastModifier { get; set; }

        /// <summary>
        /// 最近更改时间
        /// </summary>
        [Property(Column = "perm_lastModifyTime", TypeType = typeof(DateTime))]
        public virtual DateTime? LastModifyTime { get; set; }

        /// <summary>
        /// 所属权限组, 复合索引，创建删除文档权限等操作都要经过多个条件，建议使用复合索引，单个条件不要新增索引，否则会导致sql执行报错
        /// </summary>
        [Property(Column = "perm_cateId", TypeType = typeof(int), NotNull = true, Index = "idx_dmsdocperm_permcateid")]
        public virtual int PermCateId { get; set; }

        /// <summary>
        /// 赋予的权限
        /// </summary>
        [Property(Column = "perm_permission", TypeType = typeof(int), NotNull = true)]
        public virtual int PermPermission { get; set; }

        /// <summary>
        /// 文件夹的权限
        /// </summary>
        [Property(Column = "perm_permFolders", TypeType = typeof(int), NotNull = true)]
        public virtual int PermPermFolders { get; set; }

        /// <summary>
        /// 文档的权限
        /// </summary>
        [Property(Column = "perm_permFiles", TypeType = typeof(int), NotNull = true)]
        public virtual int PermPermFiles { get; set; }

        /// <summary>
        /// 文档历史版本权限（可用于控制查看历史版本、恢复历史、编辑历史、删除历史...）
        /// </summary>
        [Property(Column = "perm_permFileVers", TypeType = typeof(int), NotNull = true)]
        public virtual int PermPermFileVers { get; set; }

        /// <summary>
        /// 文档附件权限
        /// </summary>
        [Property(Column = "perm_permFileAttachs", TypeType = typeof(int), NotNull = true)]
        public virtual int PermPermFileAttachs { get; set; }

        /// <summary>
        /// 开始使用的时间
        /// </summary>
        [Property(Column = "perm_startTime", TypeType = typeof(DateTime))]
        public virtual DateTime? PermStartTime { get; set; }

        /// <summary>
        /// 失效的时间，0值表示永久有效
        /// </summary>
        [Property(Column = "perm_expiredTime", TypeType = typeof(DateTime))]
        public virtual DateTime? PermExpiredTime { get; set; }

        /// <summary>
        /// 父文档Id号
        /// </summary>
        [Property(Column = "perm_docParentId", TypeType = typeof(int))]
        public virtual int ParentDocId { get; set; }

        /// <summary>
        /// 文档路径
        /// </summary>
        [Property(Column = "perm_docPath", TypeType = typeof(string), Length = 500)]
        public virtual string DocPath { get; set; }
        /// <summary>
        /// 创建人Id
        /// </summary>
        [Property(Column = "perm_docCreatorId", TypeType = typeof(int))]
        public virtual int CreatorId { get; set; }
    }
}
