/*
 * Adds a group code, name and numeric type to the shared OrgBasicInfo members.
 */
namespace MelvoZa.Dto.Org
{
    public class GroupBasicInfo : OrgBasicInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int GroupType { get; set; }
    }

}
