using System;

namespace MelvoZa.Message
{
	/// <summary>
	/// MQMessage状态
	/// </summary>
	[System.Serializable]
	public enum MQMessageStatus : int
	{
		/// <summary>
		/// 等待
		/// </summary>
	  Pending = 0,

		/// <summary>
		/// 错误
		/// </summary>
	  Error = 1,

		/// <summary>
		/// 处理中
		/// </summary>
	  Processing = 2,
		
		/// <summary>
		/// 完成
		/// </summary>
	  Finish = 3
	}
}
