namespace MelvoZa.PermCtrl.FuncPerm;






/// <summary>
/// 功能权限DTO实体
/// </summary>
public interface IEDoc2Function
{

    /// <summary>
    /// 功能ID
    /// </summary>
    int FuncId
    {
        // FuncId is the key that the user and group function rights refer to through their FuncId.
        get;
        set;
    }

    /// <summary>
    /// 功能名称
    /// </summary>
    string FuncName
    {
        get;
        set;
    }

    /// <summary>
    /// 功能备注
    /// </summary>
    string FuncRemark
    {
        get;
        set;
    }
}
