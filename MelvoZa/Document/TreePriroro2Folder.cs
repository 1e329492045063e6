using System;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 目录树
    /// </summary>
    public class TreePriroro2Folder
    {
        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 专区的ID
        /// </summary>
        public int AreaId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录父目录ID
        /// </summary>
        public int ParentFolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录编码
        /// </summary>
        public string FolderCode
        {
            get;
            set;
        }
        /// <summary>
        /// 目录排序
        /// </summary>
        public int FolderSortOrder
        {
            get;
            set;
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName
        {
            get;
            set;
        }
        /// <summary>
        /// 目录路径
        /// </summary>
        public string FolderPath
        {
            get;
            set;
        }
        /// <summary>
        /// 目录空间大小
        /// </summary>
        public long FolderSize
        {
            get;
            set;
        }
        /// <summary>
        /// 目录最大空间限制
        /// </summary>
        public long FolderMaxFolderSize
        {
            get;
            set;
        }
        /// <summary>
        /// 目录告警空间大小
        /// </summary>
        public long FolderAlertSize
        {
            get;
            set;
        }
        /// <summary>
        /// 目录限制文件大小
        /// </summary>
        public long FolderMaxFileSize
        {
            get;
            set;
        }
        /// <summary>
        /// 目录禁止上传文件的后缀名
        /// </summary>
        public string FolderForbiddenFileExtensions
        {
            get;
            set;
        }
        /// <summary>
        /// 目录子目录数量
        /// </summary>
        public int FolderChildFoldersCount
        {
            get;
            set;
        }
        /// <summary>
        /// 目录子文件数量
        /// </summary>
        public int FolderChildFilesCount
        {
            get;
            set;
        }
        /// <summary>
        /// 目录安全级别ID
        /// </summary>
        public int SecurityLevelId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录状态
        /// </summary>
        public int FolderState
        {
            get;
            set;
        }
        /// <summary>
        /// 目录上目录锁的次数
        /// </summary>
        public int FolderLockCount
        {
            get;
            set;
        }
        /// <summary>
        /// 目录创建时间
        /// </summary>
        public DateTime FolderCreateTime
        {
            get;
            set;
        }
        /// <summary>
        /// 目录创建操作员ID
        /// </summary>
        public int FolderCreateOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 目录创建操作员名称
        /// </summary>
        public string FolderCreateOperatorName
        {
            get;
            set;
        }
        /// <summary>
        /// 目录最后修改时间
        /// </summary>
        public DateTime FolderModifyTime
        {
            get;
            set;
        }
        /// <summary>
        /// 目录最后修改操作员ID
        /// </summary>
        public int FolderModifyOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 目录最后修改操作员名称
        /// </summary>
        public string FolderModifyOperatorName
        {
            get;
            set;
        }
        /// <summary>
        /// 目录归档时间
        /// </summary>
        public DateTime FolderArchiveTime
        {
            get;
            set;
        }
        /// <summary>
        /// 目录归档操作员ID
        /// </summary>
        public int FolderArchiveOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 目录当前版本ID
        /// </summary>
        public int FolderCurVerId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录拥有的最新版本ID
        /// </summary>
        public int FolderNewestVerId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录类型
        /// </summary>
        public int FolderType
        {
            get;
            set;
        }
        /// <summary>
        /// 目录GUID
        /// </summary>
        public string FolderGuid
        {
            get;
            set;
        }
        /// <summary>
        /// 目录拥有者ID
        /// </summary>
        public int FolderOwnerId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录离线权限
        /// </summary>
        public int FolderOfflinePermission
        {
            get;
            set;
        }
        /// <summary>
        /// 是否被删除
        /// </summary>
        public bool IsDeleted
        {
            get;
            set;
        }
        /// <summary>
        /// 目录删除的时间
        /// </summary>
        public DateTime FolderDeleteTime
        {
            get;
            set;
        }
        /// <summary>
        /// 目录删除的操作者
        /// </summary>
        public int FolderDeleteOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 目录删除操作员名称
        /// </summary>
        public string FolderDeleteOperatorName
        {
            get;
            set;
        }
        /// <summary>
        /// 目录的级联删除标记
        /// </summary>
        public bool FolderIsCascadeDelete
        {
            get;
            set;
        }
        /// <summary>
        /// 目录是否被匿名化
        /// </summary>
        public int FolderPurge
        {
            get;
            set;
        }
        /// <summary>
        /// 目录是否被匿名化的时间
        /// </summary>
        public DateTime FolderPurgeTime
        {
            get;
            set;
        }
        /// <summary>
        /// 目录匿名化的操作者
        /// </summary>
        public int FolderPurgeOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 目录匿名化操作员名称
        /// </summary>
        public string FolderPurgeOperatorName
        {
            get;
            set;
        }
        /// <summary>
        /// 版本策略
        /// </summary>
        public int FolderVerStrategy
        {
            get;
            set;
        }
        /// <summary>
        /// 目录创建类型
        /// </summary>
        public int FolderCreateType
        {
            get;
            set;
        }
        /// <summary>
        /// 目录默认视图
        /// </summary>
        public int FolderDefaultViewId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录权限策略
        /// </summary>
        public int FolderPermStrategy
        {
            get;
            set;
        }
        public int InstanceId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string name
        {
            get;
            set;
        }
        /// <summary>
        /// 目录相对路径
        /// </summary>
        public string relativePath
        {
            get;
            set;
        }
        /// <summary>
        /// 目录图标
        /// </summary>
        public string TeamIcon
        {
            get;
            set;
        }
        /// <summary>
        /// 子节点
        /// </summary>
        public List<TreePriroro2Folder> Children
        {
            get;
            set;
        }
        /// <summary>
        /// 每页获取子节点数据条数
        /// </summary>
        public int ChildrenPageSize
        {
            get;
            set;
        }
        /// <summary>
        /// 子节点总数
        /// </summary>
        public int ChildrenTotalCount
        {
            get;
            set;
        }
        /// <summary>
        /// 截止名称
        /// </summary>
        public string TopTargetFolderName
        {
            get;
            set;
        }
    }
}
