/*
 * Records one permission request and its review: the requesting user, request time, target object
 * type and id, the requested permission, an optional start and expiry for that permission, and a
 * message. The review part holds a result, an optional processing time and a review message. Each
 * optional time is a pair of fields, a value plus a NotNull flag that its setter raises, while
 * ApplyTime has no flag. Clone copies every field.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPermissionApplyDataEntity
	/// </summary>
	[Serializable]
	public class DmsPermissionApplyDataEntity : ICloneable
	{
		protected int _applyId;
		protected int _userId;
		/// <summary>
		/// Has no NotNull flag, so an unset request time reads as DateTime.MinValue and cannot be
		/// told apart from a real value by this class.
		/// </summary>
		protected DateTime _applyTime;
		protected int _applyObjType;
		protected int _applyObjId;
		protected int _applyPermission;
		/// <summary>
		/// Each NotNull flag can be set on its own. Setting it false keeps the paired time in its
		/// field, so readers must test the flag first.
		/// </summary>
		protected bool _applyPermissionStartTimeNotNull;
		protected DateTime _applyPermissionStartTime;
		protected bool _applyPermissionExpiredTimeNotNull;
		protected DateTime _applyPermissionExpiredTime;
		protected string _applyMessage;
		/// <summary>
		/// A plain int that defaults to 0. How its values map to review outcomes is decided outside
		/// this class.
		/// </summary>
		protected int _applyResult;
		protected bool _applyProcessTimeNotNull;
		protected DateTime _applyProcessTime;
		protected string _applyProcessMessage;

		/// <summary>
		/// 申请ID
		/// </summary>
		public int ApplyId
		{
			get
			{
				return _applyId;
			}
			set
			{
				_applyId = value;
			}
		}
		/// <summary>
		/// 申请人
		/// </summary>
		public int UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId = value;
			}
		}
		/// <summary>
		/// 申请时间
		/// </summary>
		public DateTime ApplyTime
		{
			get
			{
				return _applyTime;
			}
			set
			{
				_applyTime = value;
			}
		}
		/// <summary>
		/// 申请对象类型
		/// </summary>
		public int ApplyObjType
		{
			get
			{
				return _applyObjType;
			}
			set
			{
				_applyObjType = value;
			}
		}
		/// <summary>
		/// 申请对象
		/// </summary>
		public int ApplyObjId
		{
			get
			{
				return _applyObjId;
			}
			set
			{
				_applyObjId = value;
			}
		}
		/// <summary>
		/// 申请权限
		/// </summary>
		public int ApplyPermission
		{
			get
			{
				return _applyPermission;
			}
			set
			{
				_applyPermission = value;
			}
		}
		/// <summary>
		/// 权限开始时间
		/// </summary>
		public bool ApplyPermissionStartTimeNotNull
		{
			get
			{
				return _applyPermissionStartTimeNotNull;
			}
			set
			{
				_applyPermissionStartTimeNotNull = value;
			}
		}

		/// <summary>
		/// 权限开始时间
		/// </summary>
		public DateTime ApplyPermissionStartTime
		{
			get
			{
				return _applyPermissionStartTime;
			}
			set
			{
				// The flag is raised before the value is stored. To record "no start time", assign
				// the flag false after this setter, not before.
				_applyPermissionStartTimeNotNull = true;
				_applyPermissionStartTime = value;
			}
		}
		/// <summary>
		/// 权限终止时间
		/// </summary>
		public bool ApplyPermissionExpiredTimeNotNull
		{
			get
			{
				return _applyPermissionExpiredTimeNotNull;
			}
			set
			{
				_applyPermissionExpiredTimeNotNull = value;
			}
		}

		/// <summary>
		/// 权限终止时间
		/// </summary>
		public DateTime ApplyPermissionExpiredTime
		{
			get
			{
				return _applyPermissionExpiredTime;
			}
			set
			{
				// Nothing here compares this time with ApplyPermissionStartTime, so an expiry
				// earlier than the start is stored unchanged.
				_applyPermissionExpiredTimeNotNull = true;
				_applyPermissionExpiredTime = value;
			}
		}
		/// <summary>
		/// 申请说明
		/// </summary>
		public string ApplyMessage
		{
			get
			{
				return _applyMessage;
			}
			set
			{
				_applyMessage = value;
			}
		}
		/// <summary>
		/// 审批结果
		/// </summary>
		public int ApplyResult
		{
			get
			{
				return _applyResult;
			}
			set
			{
				_applyResult = value;
			}
		}
		/// <summary>
		/// 审批时间
		/// </summary>
		public bool ApplyProcessTimeNotNull
		{
			get
			{
				return _applyProcessTimeNotNull;
			}
			set
			{
				_applyProcessTimeNotNull = value;
			}
		}

		/// <summary>
		/// 审批时间
		/// </summary>
		public DateTime ApplyProcessTime
		{
			get
			{
				return _applyProcessTime;
			}
			set
			{
				// Assigning a processing time marks the request as having one. ApplyResult is not
				// changed here, so the caller must set it separately.
				_applyProcessTimeNotNull = true;
				_applyProcessTime = value;
			}
		}
		/// <summary>
		/// 审批意见
		/// </summary>
		public string ApplyProcessMessage
		{
			get
			{
				return _applyProcessMessage;
			}
			set
			{
				_applyProcessMessage = value;
			}
		}

		/// <summary>
		/// Returns a field-by-field copy. All fields are value types or strings, so changes to the
		/// copy do not affect the original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
