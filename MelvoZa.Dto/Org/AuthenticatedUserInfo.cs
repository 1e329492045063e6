using System;
using MessagePack;
using System.Net.Sockets;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 已通过身份认证的用户信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class AuthenticatedUserInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        public int IdentityId { get; set; }

        /// <summary>
        /// 登录名称
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
		/// 客户端IP
		/// </summary>
		public string ClientIp { get; set; }

		/// <summary>
        /// 身份验证令牌
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        public AuthenticatedUserStatus Status { get; set; }

        /// <summary>
        /// 客户端类型
        /// </summary>
        public AuthenticationClientType ClientType { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 电子邮件
        /// </summary>
        public string Email { get; set; }
    }
}
