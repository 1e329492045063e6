/*
 * Holds one carbon-copy entry of a workflow: a member, identified by MemberId together with
 * MemberType, attached to a task and an incident, both held as strings. The class has no id
 * property of its own, and Clone returns a shallow MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_PROCESS_CC 实体类
	/// 对象名称：流程抄送表（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WfProcessCCDataEntity: ICloneable
	{
		#region Model	
		protected int _memberType;
		protected int _memberId;
		protected string _taskId;
		protected string _incidentId;
		public int MemberType
		{
			get{ return _memberType;}
			set{ _memberType = value;}
		}		
		public int MemberId
		{
			get{ return _memberId;}
			set{ _memberId = value;}
		}		
		public string TaskId
		{
			get{ return _taskId;}
			set{ _taskId = value;}
		}		
		public string IncidentId
		{
			get{ return _incidentId;}
			set{ _incidentId = value;}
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
