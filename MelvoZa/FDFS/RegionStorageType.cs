using System;

namespace MelvoZa.FDFS
{
	/// <summary>
	/// 存储区域类型
	/// </summary>
	[System.Serializable]
	public enum RegionStorageType
    {
		/// <summary>
		/// 默认
		/// </summary>
		Default = 0,

		/// <summary>
		/// 独立
		/// </summary>
		Exclusive = 1,

		/// <summary>
		/// 导入的
		/// </summary>
		Imported = 2
	}
}
