using System;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// The lower-case name matches the "data" wrapper key of the position response.
	/// </summary>
	[Serializable]
	public class data
	{
		public Position Position { get; set; }
	}

	/// <summary>
	/// Members are lower camel case to match the JSON keys; level and levelId are two separate
	/// fields.
	/// </summary>
	[Serializable]
	public class Position
	{
		/// <summary>
		/// Not the same member as levelId below.
		/// </summary>
		public int level { get; set; }
		public string id { get; set; }
		/// <summary>
		///  编码
		/// </summary>
		public virtual string code { get; set; }
		/// <summary>
		///  名称
		/// </summary>
		public virtual string name { get; set; }
		/// <summary>
		///  管理部门ID
		/// </summary>
		public virtual string deptId { get; set; }
		/// <summary>
		///  父节点ID
		/// </summary>
		public virtual string parentId { get; set; }
		/// <summary>
		///  父节点名称
		/// </summary>
		public virtual string parentCode { get; set; }

		/// <summary>
		///  级别
		/// </summary>
		public virtual int levelId { get; set; }
		/// <summary>
		///  备注
		/// </summary>
		public virtual string remark { get; set; }
		/// <summary>
		///  第三方ID
		/// </summary>
		public virtual string thirdPartId { get; set; }
		/// <summary>
		///  启用时间
		/// </summary>
		public DateTime? enableTime { get; set; }
		/// <summary>
		///  禁用时间
		/// </summary>
		public DateTime? expirationTime { get; set; }
		/// <summary>
		///  创建时间
		/// </summary>
		public DateTime? createTime { get; set; }
	}

}
