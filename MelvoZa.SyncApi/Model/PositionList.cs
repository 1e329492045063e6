namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// One department and position link of a user; one entry per user is expected to have IsMain
	/// true.
	/// </summary>
	public class PositionList {
		/// <summary>
		/// 职务Id
		/// </summary>
		public string PositionId { get; set; }
		/// <summary>
		/// 职务名称
		/// </summary>
		public string PositionName { get; set; }
		/// <summary>
		/// 是否是主职务
		/// </summary>
		public bool IsMain { get; set; }
	}
}
