using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
	/// <summary>
	/// 身份验证客户端信息
	/// </summary>
	[Serializable]
    [MessagePackObject(true)]
    public class AuthenticationClientInfo
	{
		/// <summary>
		/// 登录客户端类型
		/// </summary>
		public AuthenticationClientType ClientType { get; set; }
        /// <summary>
		/// 登录客户端IP地址
		/// </summary>
		public string IP { get; set; }
        /// <summary>
		/// 登录客户端ID(SetupGUID)
		/// </summary>
		public string ID { get; set; }
	}
}
