/*
 * Pairs an incident id with a user id to record an unread carbon copy; the class has no other
 * fields, and Clone returns a shallow MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_UNREAD_CC 实体类
	/// 对象名称：未读抄送表（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WfUnReadCCDataEntity: ICloneable
	{
		#region Model	
		protected string _incidentId;
		protected int _userId;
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
		#endregion Model

		#region ICloneable 成员  
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
