using System;

namespace MelvoZa.FDFS
{
	/// <summary>
	/// 单位
	/// </summary>
	[System.Serializable]
	public enum StorageReservedUnit
	{
		/// <summary>
		/// MB
		/// </summary>
		MB = 1,

		/// <summary>
		/// GB
		/// </summary>
		GB = 2,

		/// <summary>
		/// %
		/// </summary>
		Percent = 3
	}
}
