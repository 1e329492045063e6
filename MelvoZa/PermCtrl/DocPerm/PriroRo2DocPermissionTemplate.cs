/*
 * Declares the shape of a named permission template held by an owner, the per-member permission
 * rows a template holds, and a two-value PermType enum.
 */
namespace MelvoZa.PermCtrl.DocPerm;

public interface IPermissionTemplate
{
    int OwnerType
    {
        get;
        set;
    }
    int OwnerId
    {
        get;
        set;
    }
    string TemplateName
    {
        get;
        set;
    }
    int TemplateId
    {
        get;
        set;
    }
}
public interface IPermissionTemplatePerm
{
    int templateId
    {
        get;
        set;
    }
    int memberType
    {
        get;
        set;
    }
    int memberId
    {
        get;
        set;
    }
    int permission
    {
        get;
        set;
    }
    /// <summary>
    /// Both times are non-nullable DateTime, so every row carries a start and an expiry value.
    /// </summary>
    DateTime startTime
    {
        get;
        set;
    }
    DateTime expiredTime
    {
        get;
        set;
    }
    int permPermFiles
    {
        get;
        set;
    }
    int permPermFolders
    {
        get;
        set;
    }
    int permPermFileVers
    {
        get;
        set;
    }
    int permPermFileAttachs
    {
        get;
        set;
    }
    int permCateId
    {
        get;
        set;
    }

}


/// <summary>
/// No member is zero, so default(PermType) matches neither Assigned nor WF.
/// </summary>
public enum PermType
{
    Assigned = 10,
    WF = 20,
}
