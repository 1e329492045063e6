using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 团队邀请成员Manager
    /// </summary>
    public interface IEDoc2InviteRegisterManager
    {
        /// <summary>
        /// 根据指定的inviteCode(邀请码)和存储的inviteCode相匹配修改匹配成功的状态
        /// </summary>
        int UpdateInviteRegisterMemberStatus(string inviteCode, int status);

        /// <summary>
        /// 根据邀请码，查询邀请人相关信息
        /// </summary>
        /// <param name="inviteCode">邀请码</param>
        /// <param name="inviteMemberInfo">返回的邀请成员信息</param>
        int GetInviteMemberInfoByInviteCode(string inviteCode, out InviteMemberInfo inviteMemberInfo);

        /// <summary>
        /// 根据被邀请人的邮箱、团队Id、状态，查询邀请信息
        /// </summary>
        /// <param name="email">邮箱</param>
        /// <param name="teamId">团队Id</param>
        /// <param name="status">待注册：0 ；已注册：1; 过期:-1</param>
        /// <param name="inviteMemberInfo">返回的邀请成员信息</param>
        int GetInviteMemberInfoByEmail(string email, int teamId, int status, out InviteMemberInfo inviteMemberInfo);
        
    }
}
