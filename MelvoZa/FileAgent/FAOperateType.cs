using System;

namespace MelvoZa.FileAgent
{
	/// <summary>
	/// 文件操作类型
	/// </summary>
	[System.Serializable]
	public enum FAOperateType
	{		
		/// <summary>
		/// 写入
		/// </summary>
		Write,

		/// <summary>
		/// 读取。仅本地物理存储操作
		/// </summary>
		Read,

		/// <summary>
		/// 复制
		/// </summary>
		Copy
	}
}
