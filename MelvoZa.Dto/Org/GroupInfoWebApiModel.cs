/*
 * Describes a user group as a member record, overriding id, identity and name and adding a remark,
 * system flag and group type.
 */
namespace MelvoZa.Dto.Org
{
    public class GroupInfoWebApiModel : MemberInfoWebApiModel
    {
        public override int IdentityId { get; set; }

        public override string Id { get; set; }

        public override string Name { get; set; }

        public string Remark { get; set; }

        public bool IsSystem { get; set; }

        public int GroupType { get; set; }
    }
}
