/*
 * Gives departments, positions, users, groups and contacts one common member shape. Each typed
 * constructor copies ID, Name and IdentityId, sets type and memberType to the matching MemberType,
 * and picks a fixed icon class name. Only the contact constructor also fills company.
 */
namespace MelvoZa.Dto.Org
{
    public class MemberWebApiModel
    {
        /// <summary>
        /// type and memberType keep the enum's default value, and every string stays null.
        /// </summary>
        public MemberWebApiModel()
        {

        }

        /// <summary>
        /// In each constructor, type and memberType get the same value. A new member kind should
        /// set both the same way and use its own icon class name.
        /// </summary>
        public MemberWebApiModel(DepartmentInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.identityId = info.IdentityId;
            this.type = MemberType.Department;
            this.memberType = MemberType.Department;
            this.iconClass = "memberDepartmentIcon";
        }

        public MemberWebApiModel(PositionInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.identityId = info.IdentityId;
            this.type = MemberType.Position;
            this.memberType = MemberType.Position;
            this.iconClass = "memberPositionIcon";
        }

        public MemberWebApiModel(UserInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.identityId = info.IdentityId;
            this.type = MemberType.User;
            this.memberType = MemberType.User;
            this.iconClass = "memberUserIcon";
        }

        public MemberWebApiModel(GroupInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.identityId = info.IdentityId;
            this.type = MemberType.Group;
            this.memberType = MemberType.Group;
            this.iconClass = "memberUserGroupIcon";
        }

        /// <summary>
        /// company is set only here; every other kind leaves it null.
        /// </summary>
        public MemberWebApiModel(ContactInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.identityId = info.IdentityId;
            this.type = MemberType.Contact;
            this.memberType = MemberType.Contact;
            this.iconClass = "memberContacterIcon";
            this.company = info.Company;
        }

        public virtual string id { get; set; }

        public virtual int identityId { get; set; }

        public virtual string name { get; set; }

        public virtual MemberType type { get; set; }

        public virtual MemberType memberType { get; set; }

        public virtual string iconClass { get; set; }

        /// <summary>
        /// 公司(外部联系人属性)
        /// </summary>
        public virtual string company { get; set; }
    }
}
