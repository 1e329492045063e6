using System;

namespace MelvoZa.SyncApi.Model {
	public class UserGroupInfo {
		/// <summary>
		/// Id
		/// </summary>
		public string id { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public string code { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 创建人
		/// </summary>
		public string creator { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? createTime { get; set; }
		/// <summary>
		/// 是否可以编辑
		/// </summary>
		public bool canEdit { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string remark { get; set; }
	}
	/// <summary>
	/// Wraps a group under the "data" key of the response.
	/// </summary>
	[Serializable]
	public class GroupData
	{
		public UserGroupInfo data { get; set; }
	}

}
