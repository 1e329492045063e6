/*
 * Carries the sign-in state to write back for a user: the id, the signed flag and the
 * wrong-password count.
 */
namespace MelvoZa.Dto.Org
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using MessagePack;
    using Newtonsoft.Json;

    /// <summary>
    /// 用戶登錄编辑类
    /// </summary>	
    [Serializable]
    public class UserSignInChangeInfo
    {
        /// <summary>
        /// 密码错误次数，-1 为不调整
        /// </summary>
        public virtual int PasswordWrongCount { get; set; } = -1;

        /// <summary>
        /// The initializer runs first, then the user's count overwrites the -1 default. No
        /// parameterless constructor is declared, so instances come only from a UserInfo.
        /// </summary>
        public UserSignInChangeInfo(UserInfo userInfo)
        {
            this.ID = userInfo.ID;
            this.Signed = userInfo.Signed;
            this.PasswordWrongCount = userInfo.PasswordWrongCount;
        }
        
        /// <summary>
        /// 编号
        /// </summary>
        public virtual string ID { get; set; }
        /// <summary>
        /// 密码错误次数置为0，重新请求获取最新的用户信息数据
        /// </summary>
        public virtual bool Signed { get; set; }

    }
}
