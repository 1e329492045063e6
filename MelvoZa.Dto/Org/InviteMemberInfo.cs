/*
 * One team invitation: the team, the user who invited, when it was sent, the invite code, the
 * invitee's email and a numeric status.
 */
using Newtonsoft.Json;
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class InviteMemberInfo
    {
        public string InviteId { get; set; }
        public int TeamId { get; set; }
        public string TeamName { get; set; }
        public int InviteUserId { get; set; }
        public string InviteUserName { get; set; }
        public DateTime InviteTime { get; set; }
        public string InviteCode { get; set; }
        public string Email { get; set; }
        public int Status { get; set; }
    }
}
