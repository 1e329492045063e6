using System;

namespace MelvoZa.FileTransfer
{
	/// <summary>
	/// 迁移记录状态
	/// </summary>
	[Serializable]
	public enum FtoPlanRecordStatus
	{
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
		Error,

		/// <summary>
		/// 跳过
		/// </summary>
		Skip

	}
}
