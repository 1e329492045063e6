using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// One record of a sign-in attempt, holding the account, client type, app, IP, time, outcome
    /// and extra details; the Serializable attribute lets .NET runtime serializers handle it.
    /// </summary>
    [Serializable]
    public class SignInLog
    {
        /// <summary>
        /// Typed long, while UserIdentityId is an int, so the two keys are not interchangeable.
        /// </summary>
        public long ID { set; get; }
        
        /// <summary>
        /// 用户登录账号
        /// </summary>
        public string Account { set; get; }
        public AuthenticationClientType ClientType { set; get; }
        /// <summary>
        /// The attempt's outcome, kept as a SignInResult value.
        /// </summary>
        public SignInResult Result { set; get; }
        public DateTime SignInTime { set; get; }
        public string AppId { set; get; }
        /// <summary>
        /// Stored as a plain string, so the format is not checked here.
        /// </summary>
        public string Ip { set; get; }
        /// <summary>
        /// 登录人的账号ID
        /// </summary>
        public int UserIdentityId { set; get; }
        /// <summary>
        /// 日志详细记录（如token，sessionid等）
        /// </summary>
        public string JsonContent { set; get; }

        #region 新登录接口改动：
        /// <summary>
        /// 首次登录：0：首次，1：不是首次
        /// </summary>
        public string isfirstlogin { set; get; }
        /// <summary>
        ///登录部门
        /// </summary>
        public string department { set; get; }
        #endregion
    }
}
