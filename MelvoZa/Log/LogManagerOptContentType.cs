using System;

namespace MelvoZa.Log
{
	/// <summary>
	/// 日志管理操作内容
	/// </summary>
	[System.Serializable]
	public enum LogManagerOptContentType
	{
		/// <summary>
		/// 新增
		/// </summary>
		Add = 0x01,
		
		/// <summary>
		/// 更新
		/// </summary>
		Update = 0x02,

		/// <summary>
		/// 删除
		/// </summary>
		Delete = 0x04
	}
}
