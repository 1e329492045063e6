using System;

namespace MelvoZa.FileTransfer
{
	/// <summary>
	/// 迁移计划状态
	/// </summary>
	[Serializable]
	public enum FtoPlanStatus
	{
		/// <summary>
		/// 删除
		/// </summary>
		Delete = -1,

		/// <summary>
		/// 等待
		/// </summary>
		Await,

		/// <summary>
		/// 同步中
		/// </summary>
		Syncing,

		/// <summary>
		/// 成功
		/// </summary>
		Success,

		/// <summary>
		/// 失败
		/// </summary>
		Error
	}
}
