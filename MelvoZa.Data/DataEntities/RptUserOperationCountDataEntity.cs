/*
 * Maps rpt_useroperationcount, a row of per-user activity counters tied to one operation time. The
 * counters cover logins, folder and file creation, edits, previews, downloads, comments, shares,
 * outgoing sends, collects, subscriptions, searches and other operations. Unlike the per-file
 * count table, the key here is a generated surrogate ID, so user and time are ordinary columns.
 * The mapping therefore allows several rows for the same user and time, and code that wants a
 * single row per user and time has to look one up before inserting.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：rpt_useroperationcount 
    /// </summary>
    [Serializable]
    [Class(Table = "rpt_useroperationcount")]
    public class RptUserOperationCountDataEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing field of ID; it is zero on a new instance until the generated key is assigned at
        /// save.
        /// </summary>
        private int _iD;

        #endregion

        #region 公共属性
        /// <summary>
        /// The mapped property name is the upper-case ID, so queries that name properties of this
        /// entity must use ID, not Id. The value comes from the named sequence on dialects that use
        /// sequences.
        /// </summary>
        [Id(0, Name = "ID", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_rpt_useroperationcount")]
        public virtual int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// A plain integer user id column, outside the key and not a mapped association, so loading
        /// this entity does not load a user.
        /// </summary>
        [Property(Column = "user_id", TypeType = typeof(int))]
        public virtual int UserId { get; set; }

        /// <summary>
        /// 登录量。
        /// </summary>
        [Property(Column = "rpt_loginCount", TypeType = typeof(int))]
        public virtual int RptLoginCount { get; set; }

        /// <summary>
        /// 新建目录量。
        /// </summary>
        [Property(Column = "rpt_createFolderCount", TypeType = typeof(int))]
        public virtual int RptCreateFolderCount { get; set; }

        /// <summary>
        /// 创建文档量。
        /// </summary>
        [Property(Column = "rpt_createFileCount", TypeType = typeof(int))]
        public virtual int RptCreateFileCount { get; set; }

        /// <summary>
        /// 编辑文档量。
        /// </summary>
        [Property(Column = "rpt_updateFileCount", TypeType = typeof(int))]
        public virtual int RptUpdateFileCount { get; set; }

        /// <summary>
        /// 全文预览量。
        /// </summary>
        [Property(Column = "rpt_previewFileCount", TypeType = typeof(int))]
        public virtual int RptPreviewFileCount { get; set; }

        /// <summary>
        /// 下载量。
        /// </summary>
        [Property(Column = "rpt_downloadFileCount", TypeType = typeof(int))]
        public virtual int RptDownloadFileCount { get; set; }

        /// <summary>
        /// 批注。
        /// </summary>
        [Property(Column = "rpt_commentFileCount", TypeType = typeof(int))]
        public virtual int RptCommentFileCount { get; set; }

        /// <summary>
        /// 其它操作的访问量。
        /// </summary>
        [Property(Column = "rpt_otherOperationCount", TypeType = typeof(int))]
        public virtual int RptOtherOperationCount { get; set; }

        /// <summary>
        /// 共享量
        /// </summary>
        [Property(Column = "rpt_shareCount", TypeType = typeof(int))]
        public virtual int RptShareCount { get; set; }

        /// <summary>
        /// 外发量
        /// </summary>
        [Property(Column = "rpt_outgoingCount", TypeType = typeof(int))]
        public virtual int RptOutgoingCount { get; set; }

        /// <summary>
        /// 收藏
        /// </summary>
        [Property(Column = "rpt_collectCount", TypeType = typeof(int))]
        public virtual int RptCollectCount { get; set; }

        /// <summary>
        /// 订阅量
        /// </summary>
        [Property(Column = "rpt_subscriptionCount", TypeType = typeof(int))]
        public virtual int RptSubscriptionCount { get; set; }

        /// <summary>
        /// 搜索
        /// </summary>
        [Property(Column = "rpt_searchCount", TypeType = typeof(int))]
        public virtual int RptSearchCount { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Property(Column = "rpt_OperationTime", TypeType = typeof(DateTime))]
        public virtual DateTime RptOperationTime { get; set; }

        #endregion
    }
}
