namespace MelvoZa.Data
{
    /// <summary>
    /// OrgType of org_multicontrol, the values of MelvoZa.Dto.Org.OrganizationType that
    /// MulticontrolInfo.OrgType carries: a department (Organize) or a user (Personnel).
    /// </summary>
    public enum OrgType1
    {
        Organize = 2,
        Personnel = 256
    }
}
