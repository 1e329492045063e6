using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 身份验证信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class AuthenticationInfo
    {
        /// <summary>
        /// 登录名称
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 域IP
        /// </summary>
        public string DomainIp { get; set; }

        /// <summary>
		/// EncryptedAppId AppId加密串，用于验证API调用
		/// </summary>
		public string EncryptedAppId { get; set; }

        /// <summary>
		/// AccessToken，AD同步到EDOC2的用户暂时用access token代替登录验证
		/// </summary>
		public string AccessToken { get; set; }

        /// <summary>
        /// 客户端版本号
        /// </summary>
        public string ClientVersion { get; set; }
    }
}
