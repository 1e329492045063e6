using System;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// Request body for creating a group; Token authenticates the call and travels with the body.
	/// </summary>
	public class CreateGroupInfo
	{
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		///  群组描述
		/// </summary>
		public String Remark { get; set; }
		/// <summary>
		/// 群组名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public String Token { get; set; }
	}
}
