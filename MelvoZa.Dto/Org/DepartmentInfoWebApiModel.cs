/*
 * Describes a department as a member record. It overrides the base id, identity and name
 * properties and adds the department's code, name, level, sort order, remark and a position
 * number.
 */
namespace MelvoZa.Dto.Org
{
    public class DepartmentInfoWebApiModel : MemberInfoWebApiModel
    {
        public override int IdentityId { get; set; }

        public override string Id { get; set; }

        public override string Name { get; set; }

        public string DeptCode { get; set; }

        public string DeptName { get; set; }

        public int DeptLevel { get; set; }

        public int DeptSortOrder { get; set; }

        public string DeptRemark { get; set; }
        /// <summary>
        /// 返回部门所对应的职位编号
        /// </summary>
        public int PositionId { get; set; }
    }
}
