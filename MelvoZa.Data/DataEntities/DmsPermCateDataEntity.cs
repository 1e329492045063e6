/*
 * Maps one row of table dms_permCate through NHibernate attributes, linking a category id to an
 * instance id, an entry type and five permission integers. One integer is the category's own
 * permission, and four are permissions set for its folders, files, file versions and file
 * attachments. The key uses the native generator, with the sequence parameters applied when the
 * database dialect uses sequences. All properties are virtual so that NHibernate can build proxies
 * for them.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 文档目录分类实体类
    /// </summary>
    [Serializable]
    [Class(Table = "dms_permCate")]
    public class DmsPermCateDataEntity
    {
        /// <summary>
        /// 设置分类ID为自增量主键
        /// </summary>
        [Id(0, Name = "CateId", Column = "cate_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_permCate")]
        [Param(4, Name = "initial_value", Content = "16")]
        public virtual Int32 CateId { get; set; }

        /// <summary>
        /// Maps to column instance_id. It is a plain int, so an unset value is saved as 0, not as
        /// NULL.
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual Int32 InstanceId { get; set; }

        /// <summary>
        /// Column cate_entryType. Its meaning comes from the code that reads it; this class stores
        /// it unchanged.
        /// </summary>
        [Property(Column = "cate_entryType", TypeType = typeof(int))]
        public virtual Int32 CateEntryType { get; set; }

        /// <summary>
        /// 父级文件夹操作权限
        /// </summary>
        [Property(Column = "cate_perm", TypeType = typeof(int))]
        public virtual Int32 CatePerm { get; set; }

        /// <summary>
        /// 替下级文件夹设置的操作权限
        /// </summary>
        [Property(Column = "cate_permFolders", TypeType = typeof(int))]
        public virtual Int32 CatePermFolders { get; set; }

        /// <summary>
        /// 替下一级文件设置的操作权限
        /// </summary>
        [Property(Column = "cate_permFiles", TypeType = typeof(int))]
        public virtual Int32 CatePermFiles { get; set; }

        /// <summary>
        /// 替下一级文件版本设置的操作权限
        /// </summary>
        [Property(Column = "cate_permFileVers", TypeType = typeof(int))]
        public virtual Int32 CatePermFileVers { get; set; }

        /// <summary>
        /// 替下一级文件附件设置的操作权限
        /// </summary>
        [Property(Column = "cate_permFileAttachs", TypeType = typeof(int))]
        public virtual Int32 CatePermFileAttachs { get; set; }
    }
}
