using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 线上用户信息
    /// </summary>
    [Serializable]
    public class OnlineUserInfo
    {
		
        /// <summary>
        /// 登录名称
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 姓名+登陆名
        /// </summary>
        public string NameAccount { get; set; }

        /// <summary>
        /// 服务器IP
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
		/// 客户端IP
		/// </summary>
		public string ClientIp { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }

		/// <summary>
		/// 登录类型
		/// </summary>
		public int LoginType { get; set; }

	}
}
