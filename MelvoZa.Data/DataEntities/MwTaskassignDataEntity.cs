/*
 * Holds one task-assignment record: five strings plus an assign time whose presence is tracked by
 * a separate flag. Assigning TaskAssigntime raises TaskAssigntimeNotNull, and Clone returns a
 * shallow copy of all fields.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// MwTaskassignDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class MwTaskassignDataEntity : ICloneable
	{
		#region 字段定义
		
		protected string _assignId ;
		protected string _taskOwner ;
		protected string _taskAssigner ;
		/// <summary>
		/// Stays false until TaskAssigntime is assigned; an unset time still reads as
		/// default(DateTime).
		/// </summary>
		protected bool _taskAssigntimeNotNull ;
		protected DateTime _taskAssigntime ;
		protected string _procId ;
		protected string _stepId ;
		#endregion

		#region 属性定义
		public string AssignId
		{
			get { return _assignId; }
			set	{ _assignId = value; }
		}
        
		public string TaskOwner
		{
			get { return _taskOwner; }
			set	{ _taskOwner = value; }
		}
        
		public string TaskAssigner
		{
			get { return _taskAssigner; }
			set	{ _taskAssigner = value; }
		}
        
		public  bool  TaskAssigntimeNotNull
		{
			get { return _taskAssigntimeNotNull; }
			set	{ _taskAssigntimeNotNull = value; }
		}
	
		public  DateTime  TaskAssigntime
		{
			get { return _taskAssigntime; }
			set	
			{
				// Setting the flag first means any assigned time, even default(DateTime), counts
				// as present.
				_taskAssigntimeNotNull = true;
				_taskAssigntime = value; 
			}
		}
        
		public string ProcId
		{
			get { return _procId; }
			set	{ _procId = value; }
		}
        
		public string StepId
		{
			get { return _stepId; }
			set	{ _stepId = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Copies the flag together with the time.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
