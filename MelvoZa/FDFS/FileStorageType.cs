using System;

namespace MelvoZa.FDFS
{
	/// <summary>
	/// Values are stored as ushort. All (0) is a query filter meaning every kind, not a kind of
	/// stored file.
	/// </summary>
	[System.Serializable]
	public enum FileStorageType: ushort
	{
		/// <summary>
		/// 所有
		/// </summary>
		All = 0,

		/// <summary>
		/// 普通文件
		/// </summary>
		NormalFile = 1,

		/// <summary>
		/// 转档文件
		/// </summary>
		ConversionFile = 2,

		/// <summary>
		/// 共享仓储文件
		/// </summary>
		SharedStorageFile = 3
	}
}
