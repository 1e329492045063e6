namespace MelvoZa.Mail
{
	/// <summary>
	/// 外发文件链接访问权限
	/// </summary>
	public enum SendFileLinkSecurityLevel
	{
		/// <summary>
		/// 预览
		/// </summary>
		Preview = 8,

		/// <summary>
		/// 下载
		/// </summary>
		Download = 32,
	}
}
