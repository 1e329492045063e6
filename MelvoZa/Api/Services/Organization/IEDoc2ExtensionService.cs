/*
 * Declares reading and writing of per-user extension data, looked up by either a string or an
 * integer user id, plus a stored flag recording whether a user's help window was opened.
 */
using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    public interface IEDoc2ExtensionService : IBaseService
    {
        /// <summary>
        /// 获取扩充信息
        /// </summary>
        UserExtensionInfo GetUserExtensionInfo(string userId);
        /// <summary>
        /// 获取扩充信息
        /// </summary>
        UserExtensionInfo GetUserExtensionInfo(int userId);
        /// <summary>
        /// 设置用户扩充信息
        /// </summary>
        void SetUserExtensionInfo(string operationUserId, string userId, UserExtensionInfo extensionInfo);

        /// <summary>
        /// Reads the flag that SetHelpWindowOpened writes, keyed by the string user id.
        /// </summary>
        bool GetHelpWindowOpened(string userId);

        void SetHelpWindowOpened(string userId, bool helpWindowOpened);

    }
}
