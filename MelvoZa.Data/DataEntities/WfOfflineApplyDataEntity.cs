/*
 * Holds one application for offline use of a document: the file and user, when it was applied for,
 * an optional start and end of the allowed period, and the attached checks and limits (validation
 * type, permission, password, IP range, MAC address and open count). Only the start and end times
 * carry NotNull flags, which their setters raise. ApplyTime has no flag, so an unset apply time
 * reads as DateTime.MinValue. Clone returns a shallow MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_OFFLINEAPPLY 实体类
	/// 对象名称：离线文档申请表（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WfOfflineApplyDataEntity : ICloneable
	{
		#region Model
		protected string _id;
		protected int _fileId;
		protected int _userId;
		protected DateTime _applyTime;
		protected bool _startTimeNotNull = false;
		protected DateTime _startTime;
		protected bool _endTimeNotNull = false;
		protected DateTime _endTime;
		protected int _validateType;
		protected int _permission;
		protected string _password;
		protected string _ipRange;
		protected string _macAddress;
		protected int _openCount;
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}
		public int FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}
		public int UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		public DateTime ApplyTime
		{
			get { return _applyTime; }
			set { _applyTime = value; }
		}
		public bool StartTimeNotNull
		{
			get { return _startTimeNotNull; }
			set { _startTimeNotNull = value; }
		}
		public DateTime StartTime
		{
			get { return _startTime; }
			set
			{
				// The flag is raised before the value is stored, so a period given only an end
				// time leaves StartTimeNotNull false.
				_startTimeNotNull = true;
				_startTime = value;
			}
		}
		public bool EndTimeNotNull
		{
			get { return _endTimeNotNull; }
			set { _endTimeNotNull = value; }
		}
		public DateTime EndTime
		{
			get { return _endTime; }
			set
			{
				_endTimeNotNull = true;
				_endTime = value;
			}
		}
		public int ValidateType
		{
			get { return _validateType; }
			set { _validateType = value; }
		}
		public int Permission
		{
			get { return _permission; }
			set { _permission = value; }
		}
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}
		public string IpRange
		{
			get { return _ipRange; }
			set { _ipRange = value; }
		}
		public string MacAddress
		{
			get { return _macAddress; }
			set { _macAddress = value; }
		}
		public int OpenCount
		{
			get { return _openCount; }
			set { _openCount = value; }
		}
		#endregion Model

		#region ICloneable 成员  
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
