/*
 * Pairs a member id and identity id with user and parent names, typed by the organization
 * MemberType enum.
 */
using System;

namespace MelvoZa.Share
{
    [Serializable]
    public class PriroRo2UserPermissionScope
    {
        public int IdentityId { get; set; }

        public int memberId { get; set; }

        public string userName { get; set; }

        public string parentName { get; set; }

        public MelvoZa.Dto.Org.MemberType memberType { get; set; }
    }

}
