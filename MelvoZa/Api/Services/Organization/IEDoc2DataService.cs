using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for regions, team invitations, email verification codes and personal folder size
    /// settings.
    /// </summary>
    public interface IEDoc2DataService
    {
        /// <summary>
        /// 获取EDoc2下所有Region信息
        /// </summary>
        /// <returns></returns>
        List<StorageRegionInfo> GetPriroRo2Regions(string token);

        /// <summary>
        /// 获取邀请人信息
        /// </summary>
        /// <param name="inviteCode"></param>
        /// <param name="inviteMemberInfo"></param>
        /// <returns></returns>
        int GetInviteMemberInfo(string inviteCode, out InviteMemberInfo inviteMemberInfo);
        /// <summary>
        /// 邀请成员
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inviteCode"></param>
        /// <param name="teamId"></param>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        int AddUserToTeam(string token, string inviteCode, int teamId, UserInfo userInfo);

        /// <summary>
        /// 发送邮箱验证码
        /// </summary>
        /// <param name="email"></param>
        /// <param name="userName"></param>
        /// <param name="subject"></param>
        /// <param name="vcode"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool SendValidateCode(string email, string userName, string subject, string vcode, out string message);

		/// <summary>
        /// 获取站点个人分身文件夹设置的最大空间
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        string GetInstancePersonalMaxFolderSize(string token);

    }
}
