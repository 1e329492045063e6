
namespace MelvoZa.Encryption
{
	/// <summary>
	/// 加解密服务错误码
	/// </summary>
	public enum ResponseCode
	{
		/// <summary>
		///成功
		/// </summary>
		[System.ComponentModel.Description("成功")]
		SUCCESS = 200,

		/// <summary>
		/// API调用异常
		/// </summary>
		[System.ComponentModel.Description("加解密API调用异常")]
		ERROR_EncryptedException = 600101,

		/// <summary>
		/// 服务器系统错误
		/// </summary>
		[System.ComponentModel.Description("系统错误")]
		ERROR_SystemError = 600400,

		/// <summary>
		/// 参数错误
		/// </summary>
		[System.ComponentModel.Description("参数错误")]
		ERROR_ParamError = 600420,

		/// <summary>
		/// 登录失败
		/// </summary>
		[System.ComponentModel.Description("登录失败")]
		ERROR_LoginErr = 700102,

		/// <summary>
		/// 登出失败
		/// </summary>
		[System.ComponentModel.Description("登出失败")]
		ERROR_LoutErr = 700101,

		/// <summary>
		/// 解密失败
		/// </summary>
		[System.ComponentModel.Description("解密失败")]
		ERROR_Decrypt = 700103,

		/// <summary>
		/// 获取key失败
		/// </summary>
		[System.ComponentModel.Description("获取key失败")]
		ERROR_KEYERROR = 800101
	}
}
