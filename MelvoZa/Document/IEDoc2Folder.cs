using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// DateTime fields are not nullable and read DateTime.MinValue until set. The size and limit
    /// fields are long byte counts. FolderCreateType values are powers of two from 1 to 256, so
    /// they can combine as flags, for example 2 | 64 = 66. FolderIsCascadeDelete is a bool; its
    /// summary's 0 corresponds to false and 1 to true. SecurityLevelId 0 means no classification.
    /// </summary>
    public class IEDoc2Folder
    {
        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId { set; get; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int AreaId { set; get; }

        /// <summary>
        /// 父目录ID
        /// </summary>
        public int ParentFolderId { set; get; }

        /// <summary>
        /// 目录编码
        /// </summary>
        public string FolderCode { set; get; }

        /// <summary>
        /// 目录排序逻辑
        /// </summary>
        public int FolderSortOrder { set; get; }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName { set; get; }

        /// <summary>
        /// 目录路径
        /// </summary>
        public string FolderPath { set; get; }

        /// <summary>
        /// 目录总大小
        /// </summary>
        public long FolderSize { set; get; }

        /// <summary>
        /// 最大允许的目录总大小
        /// </summary>
        public long FolderMaxFolderSize { set; get; }

        /// <summary>
        /// 目录警戒阀值()
        /// </summary>
        public long FolderAlertSize { set; get; }

        /// <summary>
        /// 最大允许文件大小
        /// </summary>
        public long FolderMaxFileSize { set; get; }

        /// <summary>
        /// 文件扩展名校验类型
        /// </summary>
        public int FolderExtensionVerifyType { set; get; }

        /// <summary>
        /// 禁用文件扩展名
        /// </summary>
        public string FolderForbiddenFileExtensions { set; get; }

        /// <summary>
        /// 该目录下所有子目录的数量
        /// </summary>
        public int FolderChildFoldersCount { set; get; }

        /// <summary>
        /// 该目录下文件的数量
        /// </summary>
        public int FolderChildFilesCount { set; get; }

        /// <summary>
        /// 密级ID等级，0为无密级，大的等级值密级高
        /// </summary>
        public int SecurityLevelId { set; get; }

        /// <summary>
        /// 目录状态
        /// </summary>
        public int FolderState { set; get; }

        /// <summary>
        /// 目录锁数
        /// </summary>
        public int FolderLockCount { set; get; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime FolderCreateTime { set; get; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int FolderCreateOperator { set; get; }

        /// <summary>
        /// 最后变更时间
        /// </summary>
        public DateTime FolderModifyTime { set; get; }

        /// <summary>
        /// 最后变更人
        /// </summary>
        public int FolderModifyOperator { set; get; }

        /// <summary>
        /// 归档时间
        /// </summary>
        public DateTime FolderArchiveTime { set; get; }

        /// <summary>
        /// 归档人
        /// </summary>
        public int FolderArchiveOperator { set; get; }

        /// <summary>
        /// 当前修订版本号，指向MSDT_FileVer表中具体的记录
        /// </summary>
        public int FolderCurVerId { set; get; }

        /// <summary>
        /// 目录最新修订版本
        /// </summary>
        public int FolderNewestVerId { set; get; }

        /// <summary>
        /// 目录类型 0为普通目录，1为图片目录，2为规则管理中创建的恒定引用目录
        /// </summary>
        public int FolderType { set; get; }

        /// <summary>
        /// 目录Guid
        /// </summary>
        public string FolderGuid { set; get; }

        /// <summary>
        /// 文件夹拥有者Id
		/// </summary>
		public int FolderOwnerId { get; set; }

        /// <summary>
        /// 所属文件夹的畅传分享脱机规则（ 0：仅限本机  1:审批即可  2：完全脱机）
        /// </summary>
        public int FolderOfflinePermission { set; get; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDeleted { set; get; }

        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime FolderDeleteTime { set; get; }

        /// <summary>
        /// 删除人
        /// </summary>
        public int FolderDeleteOperator { set; get; }

        /// <summary> 删除级联删除值
        /// 文件夹是否进行级联删除的标志位，此标志位会被递归的应用到该目录下的所有子目录
        /// 有两种取值：
        ///     0：不认证用户是否对该目录及其下面的目录拥有删除权限，不管他们是否为空目录，直接删除该目录及其下面的所有子目录
        ///     1：认证用户是否对该目录及其下面的目录拥有删除权限
        /// </summary>
        public bool FolderIsCascadeDelete { set; get; }

        /// <summary>
        /// 物理删除时间
        /// </summary>
        public DateTime FolderPurgeTime { get; set; }

        /// <summary>
        /// 物理删除人
        /// </summary>
        public int FolderPurgeOperator { get; set; }

        /// <summary>
        /// 版本备份策略
        /// </summary>
        public int FolderVerStrategy { set; get; }

        /// <summary>
        /// 创建类型 1.浏览器  2.核心模块 4.本地安装端 8.爱客仕 16.ROOT域 32.BS端 64.客户端 128.移动端 256.容器文件夹下创建
        /// </summary>
        public int FolderCreateType { set; get; }

        /// <summary>
        /// 默认视图Id
        /// </summary>
        public int FolderDefaultViewId { get; set; }

        /// <summary>
        /// 权限策略
        /// </summary>
        public int FolderPermStrategy { get; set; }

        /// <summary>
        /// 实例Id
        /// </summary>
        public int InstanceId { get; set; }

        /// <summary>
        /// 完整目录路径
        /// </summary>
        public string FolderRemark { get; set; }
        /// <summary>
        /// The name fields are plain text filled next to the operator ids; nothing here updates
        /// them when an id changes.
        /// </summary>
        public string FolderDeleteName { get; set; }
        /// <summary>
        /// FolderCreateOperatorName
        /// </summary>
        public string FolderCreateOperatorName { get; set; }
        /// <summary>
        /// FolderModifyOperatorName
        /// </summary>
        public string FolderModifyOperatorName { get; set; }
        /// <summary>
        /// FolderDeleteOperatorName
        /// </summary>
        public string FolderDeleteOperatorName { get; set; }
        /// <summary>
        /// FolderPurgeOperatorName
        /// </summary>
        public string FolderPurgeOperatorName { get; set; }
        /// <summary>
        /// 根目录id
        /// </summary>
        public int FolderRootFoldeId { get; set; }
    }
}
