/*
 * Base member record: string id, integer identity, name, area, and the parent's id in string and
 * integer forms plus its name. The department, group and contact models derive from it.
 */
namespace MelvoZa.Dto.Org
{
    public class MemberInfoWebApiModel
    {
        public virtual string Id { get; set; }

        public virtual int IdentityId { get; set; }

        public virtual string Name { get; set; }

        public int MemberArea { get; set; }

        /// <summary>
        /// 上级ID
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 上级ID-integer
        /// </summary>
        public int ParentIdentityId { get; set; }
        /// <summary>
        /// 上级名称
        /// </summary>
        public string ParentName { get; set; }
    }
}
