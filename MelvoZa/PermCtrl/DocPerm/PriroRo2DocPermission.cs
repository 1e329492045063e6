namespace MelvoZa.PermCtrl.DocPerm;



/// <summary>
/// 档案权限实例
/// </summary>
public interface IDocPermissionEntry
{
    /// <summary>
    /// 权限ID
    /// </summary>
    int EntryId
    {
        get;
        set;
    }
    /// <summary>
    /// 权限类型
    /// </summary>
    int PermType
    {
        get;
        set;
    }
    /// <summary>
    /// 成员类型
    /// </summary>
    int MemberType
    {
        get;
        set;
    }
    /// <summary>
    /// 成员ID
    /// </summary>
    int MemberId
    {
        get;
        set;
    }
    /// <summary>
    /// 成员姓名
    /// </summary>
    string MemberName
    {
        get;
        set;
    }
    /// <summary>
    /// 权限
    /// </summary>
    int Permission
    {
        get;
        set;
    }
    /// <summary>
    /// 子目录权限
    /// </summary>
    int PermFolders
    {
        get;
        set;
    }
    /// <summary>
    /// 档案权限
    /// </summary>
    int PermFiles
    {
        get;
        set;
    }
    /// <summary>
    /// 历史版本权限
    /// </summary>
    int PermFileVers
    {
        get;
        set;
    }
    /// <summary>
    /// 开始时间
    /// </summary>
    DateTime StartTime
    {
        get;
        set;
    }
    /// <summary>
    /// 类型ID
    /// </summary>
    int PermCateId
    {
        get;
        set;
    }
    /// <summary>
    /// 到期时间
    /// </summary>
    DateTime ExpiredTime
    {
        get;
        set;
    }
    /// <summary>
    /// 授权人ID
    /// </summary>
    int AuthorId
    {
        get;
        set;
    }
    /// <summary>
    /// 分配时间
    /// </summary>
    DateTime AssignTime
    {
        get;
        set;
    }
    /// <summary>
    /// 最后更新人
    /// </summary>
    int LastModifier
    {
        get;
        set;
    }
    /// <summary>
    /// 最后更新时间
    /// </summary>
    DateTime LastModifyTime
    {
        get;
        set;
    }
    /// <summary>
    /// 原始权限
    /// </summary>
    int OriginalPermission
    {
        // The Original* fields sit beside the current Permission, PermFolders, PermFiles,
        // PermFileVers, PermCateId, times and attachments. This keeps both sets on one entry.
        get;
        set;
    }
    /// <summary>
    /// 原始子目录权限
    /// </summary>
    int OriginalPermFolders
    {
        get;
        set;
    }
    /// <summary>
    /// 原始档案权限
    /// </summary>
    int OriginalPermFiles
    {
        get;
        set;
    }
    /// <summary>
    /// 原始历史档案版本
    /// </summary>
    int OriginalPermFileVers
    {
        get;
        set;
    }
    /// <summary>
    /// 原始类型ID
    /// </summary>
    int OriginalPermCateId
    {
        get;
        set;
    }
    /// <summary>
    /// 原始开始时间
    /// </summary>
    DateTime OriginalStartTime
    {
        get;
        set;
    }
    /// <summary>
    /// 原始到期时间
    /// </summary>
    DateTime OriginalExpiredTime
    {
        get;
        set;
    }
    /// <summary>
    /// 当前权限状态
    /// </summary>
    DocPermissionState State
    {
        get;
        set;
    }
    /// <summary>
    /// 档案附件
    /// </summary>
    int PermFileAttachs
    {
        get;
        set;
    }
    /// <summary>
    /// 档案原始附件
    /// </summary>
    int OriginalPermFileAttachs
    {
        get;
        set;
    }
}


#region 自定义权限类别扩展

/// <summary>
/// Describes one permission category. Level tells the system presets (0) from custom ones, so
/// listing or removal code can keep presets apart.
/// </summary>
public interface IDocPermissionTypeInfo
{


    /// <summary>
    /// 权限类型
    /// </summary>
    int Index
    {
        get;
        set;
    }
    /// <summary>
    /// 权限类型名称
    /// </summary>
    string Name
    {
        get;
        set;
    }

    /// <summary>
    /// 排序序号
    /// </summary>
    int SortOrder
    {
        get;
        set;
    }

    /// <summary>
    /// 类型分级级别 0为系统预置 非 0 为自定义类别
    /// </summary>
    int Level
    {
        get;
        set;
    }


}

#endregion

#region 功能：档案权限辅助管理接口
/// <summary>
/// This view is read-only: a user's permission reached through a department. No setters are
/// declared, so implementations fill it at construction.
/// </summary>
public interface IEDoc2DepartmentPermission
{
    int DepartmentId { get; }

    int UserId
    {
        get;
    }

    int Permission { get; }
}
/// <summary>
/// Read-only view of a permission a user holds through a position. It has the same shape as the
/// department view.
/// </summary>
public interface IEDoc2PositionPermission
{
    int PositionId { get; }

    int UserId { get; }

    int Permission { get; }
}
/// <summary>
/// Read-only view of a permission a user holds through a user group. It has the same shape as the
/// department and position views.
/// </summary>
public interface IEDoc2UserGroupPermission
{
    int UserGroupId { get; }

    int UserId { get; }

    int Permission { get; }
}
#endregion
