/*
 * Declares ISignedInUserManager, which records signed-in users from a user id, login name and IP
 * address and answers lookups of user id, user info and login name from a token, and of a token
 * from a login name and IP or from a user id. It also checks permissions, tracks online status and
 * counts signed-in users. Members marked Obsolete still compile, but callers get a warning.
 * SignedInUserInfo is a serializable holder of one session's fields.
 */
using System.Collections;

using MelvoZa.Dto.Org;
using MelvoZa.PermCtrl.DocPerm;

namespace MelvoZa.Managers
{
    public interface ISignedInUserManager
    {
        [System.Obsolete("废弃的方法")]
        string AddSignedInUser(int userId, string userLoginName, string ipAddress);
        [System.Obsolete("废弃的方法")]
        string AddSignedInUserWs(int userId, string userLoginName, string ipAddress);
        string AddTempSignedInUser(int userId, string userLoginName, string ipAddress);
        void RemoveSignedInUserInfo(string token, int userId);
        [System.Obsolete("废弃的方法")]
        void RemoveSignedInUserInfoWs(string token, int userId);
        [System.Obsolete("废弃的方法")]
        void SetSignedInUserTimeOut(string token, int userId);
        [System.Obsolete("废弃的方法")]
        void RemoveTempSignedInUserInfo(string token);
        
        int GetSignedInUserId(string token);
        UserInfo GetSignedInUser(string token);
        string GetSignedInUserLoginName(string token);
        string GetSignedInUserToken(string userLoginName, string ipAddress);
        /// <summary>
        /// Function permission starts from a token, while the folder and file checks take a user id
        /// directly.
        /// </summary>
        int CheckFunctionPermission(string token, string functionCode, int permission);
        int CheckFolderPermission(int userId, int folderId, int permission);
        int CheckFilePermission(int userId, int fileId, int permission);

        int GetSignedInUserCount();
        [System.Obsolete("废弃的方法")]
        Hashtable GetSignedInUser();
        string GetSignedInUserToken(int userId);
        bool IsUserIdSignedIn(int userId, int loginSource);
        SignedInUserInfo GetSignedInUserInfo(int userId, int loginSource);
        void SetUserOnlineStatus(string token, bool isOnline);
        Hashtable GetOnlineUserToke();
    }

    [System.Serializable]
    public class SignedInUserInfo
    {
        // Fields
        public string token;
        public int userId;
        public string userLoginName;
        public string ipAddress;
        public bool isSessionExpired;
    }

}
