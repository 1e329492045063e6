/*
 * Tracks one print job: its id, the file and instance ids, the user, a state code, a remark, the
 * time it was added and an optional finish time. PrintFinishTime and PrintFinishTimeNotNull work
 * as a pair, so an unfinished job reports false on the flag. Clone returns a copy of every field.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPrintTaskDataEntity
	/// </summary>
	[Serializable]
	public class DmsPrintTaskDataEntity : ICloneable
	{
		protected int _printId;
		protected int _fileId;
		protected int _instanceId;
		protected int _userId;
		/// <summary>
		/// Defaults to 0, which the property's comment lists as queued, so a new object reads as
		/// queued until the state is set.
		/// </summary>
		protected int _printState;
		protected string _printRemark;
		/// <summary>
		/// Has no NotNull flag; if never assigned it reads as DateTime.MinValue.
		/// </summary>
		protected DateTime _printAddTime;
		protected bool _printFinishTimeNotNull;
		protected DateTime _printFinishTime;

		public int PrintId
		{
			get
			{
				return _printId;
			}
			set
			{
				_printId = value;
			}
		}
		/// <summary>
		/// 文件标识
		/// </summary>
		public int FileId
		{
			get
			{
				return _fileId;
			}
			set
			{
				_fileId = value;
			}
		}
		/// <summary>
		/// 实例标识
		/// </summary>
		public int InstanceId
		{
			get
			{
				return _instanceId;
			}
			set
			{
				_instanceId = value;
			}
		}
		/// <summary>
		/// 用户标识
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
		/// 0：排队中 1：打印中 2：取消 3：成功 4：失败
		/// </summary>
		public int PrintState
		{
			get
			{
				return _printState;
			}
			set
			{
				_printState = value;
			}
		}
		/// <summary>
		/// 失败原因
		/// </summary>
		public string PrintRemark
		{
			get
			{
				return _printRemark;
			}
			set
			{
				_printRemark = value;
			}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime PrintAddTime
		{
			get
			{
				return _printAddTime;
			}
			set
			{
				_printAddTime = value;
			}
		}
		/// <summary>
		/// 完成时间
		/// </summary>
		public bool PrintFinishTimeNotNull
		{
			get
			{
				return _printFinishTimeNotNull;
			}
			set
			{
				_printFinishTimeNotNull = value;
			}
		}

		/// <summary>
		/// 完成时间
		/// </summary>
		public DateTime PrintFinishTime
		{
			get
			{
				return _printFinishTime;
			}
			set
			{
				// The finish time and its flag are set together here, but PrintState is not
				// changed, so the caller must update it as well.
				_printFinishTimeNotNull = true;
				_printFinishTime = value;
			}
		}

		/// <summary>
		/// The copy starts with the same state and times, and later changes to either object do not
		/// reach the other.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
