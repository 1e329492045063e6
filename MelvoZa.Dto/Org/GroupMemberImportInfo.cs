/*
 * One group-membership row for import or export. It names the group and the member by id, code and
 * name, and carries a member type, a message and a result.
 */
namespace MelvoZa.Dto.Org
{
    public class GroupMemberImportInfo
    {
        public string GroupId { get; set; }

        public string GroupCode { get; set; }

        public string GroupName { get; set; }

        public string MemberId { get; set; }

        public MemberType MemberType { get; set; }

        public string MemberCode { get; set; }

        public string MemberName { get; set; }

        public string Message { get; set; }

        public ImportExportResult Result { get; set; }
    }
}
