namespace MelvoZa.PermCtrl.FuncPerm;






/// <summary>
/// 用户功能权限DTO实体
/// </summary>
public interface IEDoc2UserFunction
{
    /// <summary>
    /// 功能名称
    /// </summary>
    string FuncName
    {
        // Pairs one user with one function. PermData holds the right that user has on it.
        get;
        set;
    }

    /// <summary>
    /// 功能ID
    /// </summary>
    int FuncId
    {
        get;
        set;
    }

    /// <summary>
    /// 用户名称
    /// </summary>
    string UserName
    {
        get;
        set;
    }

    /// <summary>
    /// 用户ID
    /// </summary>
    int UserId
    {
        get;
        set;
    }
    /// <summary>
    /// 权限
    /// </summary>
    int PermData
    {
        get;
        set;
    }
}


/// <summary>
/// 用户组功能权限DTO实体
/// </summary>
public interface IEDoc2GroupFunction
{
    /// <summary>
    /// 功能名称
    /// </summary>
    string FuncName
    {
        // Group counterpart of IEDoc2UserFunction. PermData is the right the group has on the
        // function.
        get;
        set;
    }

    /// <summary>
    /// 功能ID
    /// </summary>
    int FuncId
    {
        get;
        set;
    }

    /// <summary>
    /// 用户组名称
    /// </summary>
    string GroupName
    {
        get;
        set;
    }

    /// <summary>
    /// 用户组ID
    /// </summary>
    int GroupId
    {
        get;
        set;
    }
    /// <summary>
    /// 权限
    /// </summary>
    int PermData
    {
        get;
        set;
    }
}
