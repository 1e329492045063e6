/*
 * Describes one team member: ids, names, login, department, type, role, status and join time, plus
 * a document permission entry taken from the imported DocPerm namespace.
 */
using System;

namespace MelvoZa.Team
{
    using MelvoZa.PermCtrl.DocPerm;

    /// <summary>
    /// 团队成员Dto
    /// </summary>
    [Serializable]
    public class TeamUserInfo
    {
        /// <summary>
        /// 团队Id
        /// </summary>
        public int TeamId { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }

        public string UserGuId { get; set; }

        /// <summary>
        /// 团队成员名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserType { get; set; }

        public DateTime UserAddTime { get; set; }

        public int UserStatus { get; set; }

        /// <summary>
        /// This is typed as the IDocPermissionEntry interface, so any implementation can be
        /// attached; it stays null until set.
        /// </summary>
        public IDocPermissionEntry PermEntry { get; set; }

        public int UserRole { get; set; }

        public string Department { get; set; }

        public string UserLoginName { get; set; }

    }

}
