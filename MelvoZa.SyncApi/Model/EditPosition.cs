using System;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// Update body built from a fetched PositionInfo; DeptId is not copied and stays null.
	/// </summary>
	public class EditPosition {
		/// <summary>
		/// The positioninfo argument must not be null; the read-only server fields are dropped.
		/// </summary>
		public EditPosition(MelvoZa.Dto.Org.PositionInfo positioninfo) {
			this.Id = positioninfo.ID;
			this.Sort = positioninfo.Sort;
			this.OperationUserId = positioninfo.OperationUserId;
			this.Name = positioninfo.Name;
			this.Code = positioninfo.Code;
			this.ParentId = positioninfo.ParentId;
			this.LevelId = positioninfo.LevelId;
			this.Remark = positioninfo.Remark;
			this.EnableTime = positioninfo.EnableTime;
			this.ExpirationTime = positioninfo.ExpirationTime;
			this.ThirdPartId = positioninfo.ThirdPartId;
			this.Token = positioninfo.Token;
		}
		/// <summary>
		/// 职务Id
		/// </summary>
		public String Id { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 父节点Id
		/// </summary>
		public String ParentId { get; set; }
		/// <summary>
		/// 级别Id
		/// </summary>
		public Int32 LevelId { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
		/// <summary>
		/// 启用日期
		/// </summary>
		public DateTime? EnableTime { get; set; }
		/// <summary>
		/// 停用日期
		/// </summary>
		public DateTime? ExpirationTime { get; set; }
		/// <summary>
		/// 第三方Id
		/// </summary>
		public String ThirdPartId { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public String Token { get; set; }
	}
}
