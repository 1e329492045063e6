/*
 * Position API model that overrides the IdentityId, Name and Id members of MemberInfoWebApiModel
 * as auto-properties. It adds position code, department, name, level, order, remark and a
 * principal flag.
 */
namespace MelvoZa.Dto.Org
{
    public class PositionInfoWebApiModel : MemberInfoWebApiModel
    {
        public override int IdentityId { get; set; }

        public override string Name { get; set; }

        public override string Id { get; set; }

        public string PositionCode { get; set; }

        public int DeptId { get; set; }

        public string PositionName { get; set; }

        public int Level { get; set; }

        public int SortOrder { get; set; }

        public string Remark { get; set; }

        public bool IsPrincipalPosition { get; set; }

    }
}
