using System;

namespace MelvoZa.FDFS
{
	/// <summary>
	/// 存储区域状态
	/// </summary>
	[System.Serializable]
	public enum RegionStorageStatus
	{
		/// <summary>
		/// 禁用
		/// </summary>
		Disabled = 0,

		/// <summary>
		/// 读写
		/// </summary>
		ReadWrite = 1,

		/// <summary>
		/// 只读
		/// </summary>
		Readonly = 2
	}
}
