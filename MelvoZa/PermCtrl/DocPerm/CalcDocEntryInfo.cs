using System;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data;

namespace MelvoZa.PermCtrl.DocPerm
{
    #region 计算文件夹/文件 权限的类型
    /// <summary>
    /// 计算某个文档所包含的所有子文档的类型
    /// </summary>
    [Serializable]
    public class CalcDocEntryInfo
    {
        /// <summary>
        /// 文档的ID信息
        /// </summary>
        public int DocId { get; set; }
        /// <summary>
        /// 文档的类型 2:文件夹 1：文档
        /// </summary>
        public int DocType { get; set; }
        /// <summary>
        /// 文档的路径
        /// </summary>
        public string DocPath { get; set; }
        /// <summary>
        /// 父文档的ID
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 文档的创建者
        /// </summary>
        public int Creator { get; set; }
        /// <summary>
        /// 计算出的文档权限(用于有效的授权权限)
        /// </summary>
        public int Permission { get; set; }
    }
    #endregion

    #region 用户/用户组对文件夹或者文件权限的计算
    /// <summary>
    /// 用于计算权限的信息类类
    /// </summary>
    [Serializable]
    public class DocPermCalcInfo
    {
        /// <summary>
        /// 初始化DocPermCalcInfo的默认构造函数
        /// </summary>
        public DocPermCalcInfo() {
        }
        /// <summary>
        /// 初始化DocPermCalcInfo的构造函数
        /// </summary>
        /// <param name="permission">权限信息</param>
        public DocPermCalcInfo(int permission) {
            // Seeds every scope (the object, subfolders, files, versions and attachments) with the
            // same permission value, so one value grants uniform rights until the scopes are
            // changed individually.
            this.permission = permission;
            permissionFolders = permission;
            permissionFiles = permission;
            permissionFileVers = permission;
            permissionFileAttachs = permission;
        }
        /// <summary>
        /// 实体ID
        /// </summary>
        public int entryId;
        /// <summary>
        /// 成员类型
        /// </summary>
        public int memberType;
        /// <summary>
        /// 成员ID
        /// </summary>
        public int memberId;
        /// <summary>
        /// 权限类型
        /// </summary>
        public int permType;
        /// <summary>
        /// 权限
        /// </summary>
        public int permission;
        /// <summary>
        /// 文档权限列表
        /// </summary>
        public Dictionary<string,string> MergeMerber { get; set; } = new Dictionary<string,string>();
        /// <summary>
        /// Fields without summaries follow PermEntryInfo: authorId is the assigner, the permission
        /// fields apply per scope, and the times bound validity.
        /// </summary>
        public int authorId;
        public int permissionFolders;
        public int permissionFiles;
        public int permissionFileVers;
        public int permissionFileAttachs;
        /// <summary>
        /// startTime and expiredTime default to DateTime.MinValue when unset.
        /// </summary>
        public DateTime startTime;
        public DateTime expiredTime;
    }
    #endregion

    /// <summary>
    /// 权限角色的信息
    /// </summary>
    [Serializable]
    public class PriroRo2PermRole
    {
        /// <summary>
        /// 权限角色ID
        /// </summary>
        public int RoleId;
        /// <summary>
        /// 权限角色名称
        /// </summary>
        public string RoleName;
        /// <summary>
        /// 权限角色类型
        /// </summary>
        public int RoleType;
    }

    /// <summary>
    /// 权限角色的资源信息
    /// </summary>
    [Serializable]
    public class PriroRo2RolePerm
    {
        /// <summary>
        /// 功能标识
        /// </summary>
        public int FuncId;
        /// <summary>
        /// 权限标识
        /// </summary>
        public int FuncName;
        /// <summary>
        /// 权限角色标识
        /// </summary>
        public int RightId;
    }

    #region 文件夹/文件权限
    /// <summary>
    /// 授权数据
    /// </summary>
    [Serializable]
    public class PermAssignInfo : PermEntryInfo, ICloneable
    {
        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool hidden;
        /// <summary>
        /// 权限数据项的状态
        /// </summary>
        public DocPermissionState state;
        /// <summary>
        /// 授权初始数据
        /// </summary>
        public int originalPermission;
        /// <summary>
        /// 授权初始数据(文件夹权限)
        /// </summary>
        public int originalPermFolders;
        /// <summary>
        /// 授权初始数据(文件权限)
        /// </summary>
        public int originalPermFiles;
        /// <summary>
        /// 授权初始数据(文件版本权限)
        /// </summary>
        public int originalPermFileVers;
        /// <summary>
        /// 授权初始数据(文件加密等级)
        /// </summary>
        public int originalPermCateId;
        /// <summary>
        /// 权限开始时间
        /// </summary>
        public DateTime originalStartTime;
        /// <summary>
        /// 权限结束时间
        /// </summary>
        public DateTime originalExpiredTime;
        /// <summary>
        /// 初始对象身份类型
        /// </summary>
        public int originalAuthorId;
        /// <summary>
        /// 附件权限
        /// </summary>
        public int originalPermFileAttachs;
        /// <summary>
        /// 权限类型（指定授权，默认授权）
        /// </summary>
        public int permType { get; set; }

        /// <summary>
        /// 权限转换
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static PermAssignInfo Create(PermEntryInfo entry) {
            // Copies the base entry's core fields into a new assign record; the original values,
            // state, hidden and permType keep their defaults, and entryCreatorId, entryStatus,
            // entryPath and the audit fields are not copied.
            PermAssignInfo assignItemInfo = new PermAssignInfo();
            assignItemInfo.entryId = entry.entryId;
            assignItemInfo.entryType = entry.entryType;
            assignItemInfo.memberId = entry.memberId;
            assignItemInfo.memberType = entry.memberType;
            assignItemInfo.permFiles = entry.permFiles;
            assignItemInfo.permFileVers = entry.permFileVers;
            assignItemInfo.permFolders = entry.permFolders;
            assignItemInfo.permission = entry.permission;
            assignItemInfo.permCateId = entry.permCateId;
            assignItemInfo.authorId = entry.authorId;
            assignItemInfo.startTime = entry.startTime;
            assignItemInfo.expiredTime = entry.expiredTime;
            assignItemInfo.permFileAttachs = entry.permFileAttachs;
            return assignItemInfo;
        }
        /// <summary>
        /// 复制一个PermAssignInfo对象
        /// </summary>
        /// <returns>一个PermAssignInfo的实例</returns>
        public object Clone() {
            // Copies state and the original values, but not originalAuthorId, hidden or permType,
            // so those take their defaults on the copy.
            PermAssignInfo assignItemInfo = new PermAssignInfo();
            assignItemInfo.entryId = this.entryId;
            assignItemInfo.entryType = this.entryType;
            assignItemInfo.memberId = this.memberId;
            assignItemInfo.memberType = this.memberType;
            assignItemInfo.permFiles = this.permFiles;
            assignItemInfo.permFileVers = this.permFileVers;
            assignItemInfo.permFolders = this.permFolders;
            assignItemInfo.permission = this.permission;
            assignItemInfo.permCateId = this.permCateId;
            assignItemInfo.authorId = this.authorId;
            assignItemInfo.permFileAttachs = this.permFileAttachs;
            assignItemInfo.startTime = this.startTime;
            assignItemInfo.expiredTime = this.expiredTime;
            // state and the original fields are value types, so the copy shares no mutable data
            // with the source.
            assignItemInfo.state = state;
            assignItemInfo.originalPermission = originalPermission;
            assignItemInfo.originalPermFolders = originalPermFolders;
            assignItemInfo.originalPermFiles = originalPermFiles;
            assignItemInfo.originalPermFileVers = originalPermFileVers;
            assignItemInfo.originalPermFileAttachs = originalPermFileAttachs;
            assignItemInfo.originalPermCateId = originalPermCateId;
            assignItemInfo.originalStartTime = originalStartTime;
            assignItemInfo.originalExpiredTime = originalExpiredTime;
            return assignItemInfo;
        }
    }

    /// <summary>
    /// 权限类型的列表
    /// </summary>
    [Serializable]
    public class PermCategory
    {
        /// <summary>
        /// 权限类型名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 权限类型概要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 权限类型对象(文档)
        /// </summary>
        public int Perm { get; set; }
        /// <summary>
        /// 权限类型对象(文件夹)
        /// </summary>
        public int PermFolders { get; set; }
        /// <summary>
        /// 权限类型对象(文件)
        /// </summary>
        public int PermFiles { get; set; }
        /// <summary>
        /// 权限类型对象(文件版本)
        /// </summary>
        public int PermFileVers { get; set; }
        /// <summary>
        /// 权限类型实体对象类型
        /// </summary>
        public int EntryType { get; set; }
        /// <summary>
        /// 权限类型标识
        /// </summary>
        public int CateId { get; set; }
        /// <summary>
        /// 权限类型语言类型
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// 权限类型文档实例
        /// </summary>
        public int InstanceId { get; set; }
        /// <summary>
        /// 附件权限
        /// </summary>
        public int PermFileAttachs { get; set; }
    }
    #endregion

    /// <summary>
    /// 定义EDoc2权限管理中所有权限数据项包含的基本属性的信息类 
    /// </summary>
    [Serializable]
    public class PermEntryInfo : ICloneable
    {
        /// <summary>
        /// 实体类型（文件/文件夹）
        /// </summary>
        public int entryType;
        /// <summary>
        /// 实体ID
        /// </summary>
        public int entryId;
        /// <summary>
        /// 实体创建用户ID
        /// </summary>
        public int entryCreatorId;
        /// <summary>
        /// 实体状态
        /// </summary>
        public int entryStatus;
        /// <summary>
        /// 被授权访问的对象类型
        /// </summary>
        public int memberType;
        /// <summary>
        /// 被授权访问的对象ID
        /// </summary>
        public int memberId;
        /// <summary>
        /// 权限组合数据
        /// </summary>
        public int permission;
        /// <summary>
        /// 权限对象数据(文件夹)
        /// </summary>
        public int permFolders;
        /// <summary>
        /// 权限对象数据(文件)
        /// </summary>
        public int permFiles;
        /// <summary>
        /// 权限对象数据(文件版本)
        /// </summary>
        public int permFileVers;
        /// <summary>
        /// 控制机的密度
        /// </summary>
        public int permCateId;
        /// <summary>
        /// 权限生效的起始时间
        /// </summary>
        public DateTime startTime;
        /// <summary>
        /// 权限失效的结束时间
        /// </summary>
        public DateTime expiredTime;
        /// <summary>
        /// 指派者的ID标识
        /// </summary>
        public int authorId;
        /// <summary>
        /// 指派时间
        /// </summary>
        public DateTime AssignTime { get; set; }
        /// <summary>
        /// 最后修改人的ID标识
        /// </summary>
        public int LastModifier { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime LastModifyTime { get; set; }
        /// <summary>
        /// 父级的数据库ID
        /// </summary>
        public int ParentFolderId { get; set; }
        /// <summary>
        /// 附件权限
        /// </summary>
        public int permFileAttachs;
        /// <summary>
        /// 权限数据相对应的实体的路径
        /// </summary>
        public string entryPath;
        /// <summary>
        /// 权限类型
        /// </summary>
        public int PermType = 10;

        /// <summary>
        /// 复制当前PermEntryInfo对象
        /// </summary>
        /// <returns>一个新的PermEntryInfo对象</returns>
        public object Clone() {
            // Copies the identity, permission, category, path, audit and parent fields; startTime,
            // expiredTime, entryCreatorId and entryStatus are not copied, and PermType is reset
            // to its initializer value of 10.
            PermEntryInfo permEntryInfo = new PermEntryInfo();
            permEntryInfo.entryId = this.entryId;
            permEntryInfo.entryType = this.entryType;
            permEntryInfo.memberId = this.memberId;
            permEntryInfo.memberType = this.memberType;
            permEntryInfo.permFiles = this.permFiles;
            permEntryInfo.permFileVers = this.permFileVers;
            permEntryInfo.permFolders = this.permFolders;
            permEntryInfo.permission = this.permission;
            permEntryInfo.permCateId = this.permCateId;
            permEntryInfo.authorId = this.authorId;
            permEntryInfo.entryPath = this.entryPath;
            permEntryInfo.permFileAttachs = this.permFileAttachs;
            permEntryInfo.AssignTime = this.AssignTime;
            permEntryInfo.LastModifier= this.LastModifier;
            permEntryInfo.LastModifyTime = this.LastModifyTime;
            permEntryInfo.ParentFolderId = this.ParentFolderId;
            return permEntryInfo;
        }

    }

    /// <summary>
    /// 权限类型的信息
    /// </summary>
    [Serializable]
    public class DocPermissionTypeInfo : IDocPermissionTypeInfo {
        /// <summary>
        /// Plain backing fields for the permission type metadata; no range checks are applied to
        /// Index, SortOrder or Level.
        /// </summary>
        private int _index;
        /// <summary>
        /// 权限索引号
        /// </summary>
        public int Index {
            get { return _index; }
            set { _index = value; }
        }

        private string _name;
        /// <summary>
        /// 权限名称
        /// </summary>
        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        private int _sortOrder;
        /// <summary>
        /// 排序
        /// </summary>
        public int SortOrder {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        private int _level;
        /// <summary>
        /// 权限数据级别
        /// </summary>
        public int Level {
            get { return _level; }
            set { _level = value; }
        }
    }
}
