/*
 * Records an unread item for a user in an incident, tagged with a numeric task type. Clone returns
 * a shallow MemberwiseClone copy, so the copy's fields can be changed without touching the
 * original.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_UNREADTASK 实体类
	/// 对象名称：未阅读数实体（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WfUnreadtaskDataEntity: ICloneable
	{
		#region Model	
		protected string _incidentId;
		protected int _userId;
		/// <summary>
		/// 任务类型
		/// </summary>
		protected int _taskType;
		public string IncidentId
		{
			get{ return _incidentId;}
			set{ _incidentId = value;}
		}		
		public int UserId
		{
			get{ return _userId;}
			set{ _userId = value;}
		}		
		/// <summary>
		/// 任务类型
		/// </summary>
		public int TaskType
		{
			get{ return _taskType;}
			set{ _taskType = value;}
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
