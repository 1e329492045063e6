/*
 * Carries one task record as fields behind get/set properties. Each int and DateTime field has a
 * NotNull flag that its value setter raises, so readers can tell an explicit value from the type's
 * default. The flags can also be lowered directly without resetting the value. String fields carry
 * no flag and rely on null. Clone makes a shallow copy of everything, flags included.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// MwTaskDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class MwTaskDataEntity : ICloneable
	{
		#region 字段定义
		
		protected string _taskId ;
		protected string _incId ;
		protected bool _incNoNotNull ;
		protected int _incNo ;
		protected string _stepName ;
		protected string _procName ;
		protected string _stepId ;
		protected string _taskStarter ;
		protected bool _taskOwnertypeNotNull ;
		protected int _taskOwnertype ;
		protected string _taskOwner ;
		protected string _taskAssigner ;
		protected bool _taskBegintimeNotNull ;
		/// <summary>
		/// An unset DateTime reads as default(DateTime), so TaskBegintimeNotNull, not the value,
		/// decides whether a begin time exists.
		/// </summary>
		protected DateTime _taskBegintime ;
		protected bool _taskEndtimeNotNull ;
		protected DateTime _taskEndtime ;
		protected bool _taskStatusNotNull ;
		protected int _taskStatus ;
		protected string _taskDesc ;
		protected bool _taskSubstatusNotNull ;
		protected int _taskSubstatus ;
		protected string _taskRemark ;
		protected bool _taskCompletetimeNotNull ;
		protected DateTime _taskCompletetime ;
		protected bool _taskSortOrderNotNull ;
		protected int _taskSortOrder ;
		protected string _taskSortName ;
		#endregion

		#region 属性定义
		public string TaskId
		{
			get { return _taskId; }
			set	{ _taskId = value; }
		}
        
		public string IncId
		{
			get { return _incId; }
			set	{ _incId = value; }
		}
        
		/// <summary>
		/// Clearing this flag leaves IncNo holding its last value; only the flag signals absence.
		/// </summary>
		public  bool  IncNoNotNull
		{
			get { return _incNoNotNull; }
			set	{ _incNoNotNull = value; }
		}
	
		public  int  IncNo
		{
			get { return _incNo; }
			set	
			{
				// The flag is raised first so that IncNo = 0 counts as present: the pair becomes
				// true and 0, unlike a new instance's false and 0.
				_incNoNotNull = true;
				_incNo = value; 
			}
		}
        
		public string StepName
		{
			get { return _stepName; }
			set	{ _stepName = value; }
		}
        
		public string ProcName
		{
			get { return _procName; }
			set	{ _procName = value; }
		}
        
		public string StepId
		{
			get { return _stepId; }
			set	{ _stepId = value; }
		}
        
		public string TaskStarter
		{
			get { return _taskStarter; }
			set	{ _taskStarter = value; }
		}
        
		public  bool  TaskOwnertypeNotNull
		{
			get { return _taskOwnertypeNotNull; }
			set	{ _taskOwnertypeNotNull = value; }
		}
	
		public  int  TaskOwnertype
		{
			get { return _taskOwnertype; }
			set	
			{
				_taskOwnertypeNotNull = true;
				_taskOwnertype = value; 
			}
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
        
		public  bool  TaskBegintimeNotNull
		{
			get { return _taskBegintimeNotNull; }
			set	{ _taskBegintimeNotNull = value; }
		}
	
		public  DateTime  TaskBegintime
		{
			get { return _taskBegintime; }
			set	
			{
				// Any assignment, including default(DateTime), marks the begin time as present.
				_taskBegintimeNotNull = true;
				_taskBegintime = value; 
			}
		}
        
		public  bool  TaskEndtimeNotNull
		{
			get { return _taskEndtimeNotNull; }
			set	{ _taskEndtimeNotNull = value; }
		}
	
		public  DateTime  TaskEndtime
		{
			get { return _taskEndtime; }
			set	
			{
				// Same rule for the end time; the class doesn't compare it with TaskBegintime, so
				// an end before the begin is stored as given.
				_taskEndtimeNotNull = true;
				_taskEndtime = value; 
			}
		}
        
		public  bool  TaskStatusNotNull
		{
			get { return _taskStatusNotNull; }
			set	{ _taskStatusNotNull = value; }
		}
	
		public  int  TaskStatus
		{
			get { return _taskStatus; }
			set	
			{
				// Assigning TaskStatus marks it present whatever int is given.
				_taskStatusNotNull = true;
				_taskStatus = value; 
			}
		}
        
		public string TaskDesc
		{
			get { return _taskDesc; }
			set	{ _taskDesc = value; }
		}
        
		public  bool  TaskSubstatusNotNull
		{
			get { return _taskSubstatusNotNull; }
			set	{ _taskSubstatusNotNull = value; }
		}
	
		public  int  TaskSubstatus
		{
			get { return _taskSubstatus; }
			set	
			{
				// TaskSubstatus is flagged on its own, so it can be present while TaskStatus is
				// unset, or the reverse.
				_taskSubstatusNotNull = true;
				_taskSubstatus = value; 
			}
		}
        
		public string TaskRemark
		{
			get { return _taskRemark; }
			set	{ _taskRemark = value; }
		}
        
		public  bool  TaskCompletetimeNotNull
		{
			get { return _taskCompletetimeNotNull; }
			set	{ _taskCompletetimeNotNull = value; }
		}
	
		public  DateTime  TaskCompletetime
		{
			get { return _taskCompletetime; }
			set	
			{
				_taskCompletetimeNotNull = true;
				_taskCompletetime = value; 
			}
		}
        
		public  bool  TaskSortOrderNotNull
		{
			get { return _taskSortOrderNotNull; }
			set	{ _taskSortOrderNotNull = value; }
		}
	
		public  int  TaskSortOrder
		{
			get { return _taskSortOrder; }
			set	
			{
				// Marks the sort order present, so an explicit 0 is kept distinct from unset;
				// TaskSortName has no such flag.
				_taskSortOrderNotNull = true;
				_taskSortOrder = value; 
			}
		}
        
		public string TaskSortName
		{
			get { return _taskSortName; }
			set	{ _taskSortName = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Copies flags with their values; int and DateTime fields are value copies and strings are
		/// immutable, so the two objects change independently.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
