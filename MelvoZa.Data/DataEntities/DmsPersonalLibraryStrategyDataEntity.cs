using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 个人资料库策略
    /// </summary>
    [Serializable]
    [Class(Table = "dms_personallibrarystrategy")]
    public class DmsPersonalLibraryStrategyDataEntity
    {
        #region 属性
        /// <summary>
        /// id
        /// </summary>
        [Description("id")]
        [Id(0, Name = "Id", Column = "Id", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_personallibrarystrategy")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 成员ID
        /// </summary>
        [Description("成员ID")]
        [Property(0, Column = "memberId", TypeType = typeof(int), Length = 10, Index = "ix_dms_personal_depot")]
        public virtual int MemberId { get; set; }

        /// <summary>
        /// 文件夹最大文件大小
        /// </summary>
        [Description("文件夹最大文件大小")]
        [Property(Column = "maxFileSize", TypeType = typeof(long))]
        public virtual long MaxFileSize { get; set; }

        /// <summary>
        /// 扩展名验证类型
        /// </summary>
        [Description("扩展名验证类型")]
        [Property(Column = "folderExtensionVerifyType", TypeType = typeof(int))]
        public virtual int FolderExtensionVerifyType { get; set; }

        /// <summary>
        /// 禁止文件扩展名
        /// </summary>
        [Description("禁止文件扩展名")]
        [Property(Column = "forbiddenFileExtensions", TypeType = typeof(string), Length = 2000)]
        public virtual string ForbiddenFileExtensions { get; set; }

        /// <summary>
        /// 版本数量
        /// </summary>
        [Description("版本数量")]
        [Property(Column = "versionNumber", TypeType = typeof(int))]
        public virtual int VersionNumber { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Description("操作人id")]
        [Property(Column = "operatorId", TypeType = typeof(int))]
        public virtual int OperatorId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        [Property(Column = "creationTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreationTime { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
        [Description("成员类型")]
        [Property(Column = "memberType", TypeType = typeof(int))]
        public virtual int MemberType { get; set; }
        #endregion
    }
}
