namespace MelvoZa.Data
{
    /// <summary>
    /// PositionType of org_position, the values of MelvoZa.Dto.Org.OrganizationType: a plain
    /// position of a department (Position) and the main position that heads a department
    /// (ManagerPosition, the 16 the department provider gives it).
    /// </summary>
    public enum OrgType
    {
        DepartmentPosition = 4,
        ManagerialPosition = 16
    }
}
