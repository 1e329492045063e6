using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// AD服务器信息
    /// </summary>
    [Serializable]
    public class ADServerInfo
    {
        /// <summary>
        /// 服务器名称
        /// </summary>
		public string Name { get; set; }

        /// <summary>
        /// BaseDC
        /// </summary>
		public string BaseDC { get; set; }

        /// <summary>
        /// 绑定用户Dn
        /// </summary>
		public string BindDN { get; set; }

        /// <summary>
        /// AD绑定密码
        /// </summary>
		public string BindPassword { get; set; }

        /// <summary>
        /// AccountMapper
        /// </summary>
		public string AccountMapper { get; set; }

        /// <summary>
        /// Domain
        /// </summary>
		public string Domain { get; set; }

		/// <summary>
        /// AD服务器类型
        /// </summary>
		public ADServerType ADServerType { get; set; }
	}
}
