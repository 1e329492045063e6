/*
 * Carries the data for one step as plain fields behind get/set properties. Each int or bool field
 * that may be absent is paired with a NotNull flag. The value setter raises that flag, while the
 * flag's own setter can lower it without touching the value. Code reading an instance should check
 * the flag before trusting the value, because an unset int reads as 0 and an unset bool as false.
 * Clone returns a shallow copy that includes the flags.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// MwStepDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class MwStepDataEntity : ICloneable
	{
		#region 字段定义
		
		protected string _stepId ;
		protected string _stepName ;
		protected string _procId ;
		/// <summary>
		/// Starts false, so a fresh instance reports StepOwnertype as unset even though the int
		/// reads 0.
		/// </summary>
		protected bool _stepOwnertypeNotNull ;
		protected int _stepOwnertype ;
		protected string _stepOwner ;
		protected bool _stepTypeNotNull ;
		protected int _stepType ;
		protected string _procFormurl ;
		protected bool _stepNotifybymailNotNull ;
		/// <summary>
		/// Without its flag, a false here couldn't be told apart from never having been set.
		/// </summary>
		protected bool _stepNotifybymail ;
		protected bool _stepNotifybysmsNotNull ;
		protected bool _stepNotifybysms ;
		protected string _stepRecipientattribute ;
		protected string _stepDesc ;
		protected string _stepLeft ;
		protected string _stepTop ;
		protected string _stepValue ;
		protected bool _stepCompleteTimeNotNull ;
		protected int _stepCompleteTime ;
		protected bool _stepConfigNotNull ;
		protected int _stepConfig ;
		protected string _stepIdentity ;
		protected string _stepMsgMailTemplate ;
		protected string _stepOverTimeMailTemplate ;
		protected bool _stepIsSkipAuditNotNull ;
		protected int _stepIsSkipAudit ;
		protected bool _stepSamePreStepAuditNotNull ;
		protected int _stepSamePreStepAudit ;
		protected bool _stepSamePreAllStepAuditNotNull ;
		protected int _stepSamePreAllStepAudit ;
		protected bool _stepSamePreStepAuditIncGroupNotNull ;
		protected int _stepSamePreStepAuditIncGroup ;
		protected bool _stepSamePreAllStepAuditIncGroupNotNull ;
		protected int _stepSamePreAllStepAuditIncGroup ;
		#endregion

		#region 属性定义
		public string StepId
		{
			get { return _stepId; }
			set	{ _stepId = value; }
		}
        
		public string StepName
		{
			get { return _stepName; }
			set	{ _stepName = value; }
		}
        
		public string ProcId
		{
			get { return _procId; }
			set	{ _procId = value; }
		}
        
		/// <summary>
		/// Setting this to false marks StepOwnertype as absent again but leaves the last int in
		/// place, so the value getter still returns it.
		/// </summary>
		public  bool  StepOwnertypeNotNull
		{
			get { return _stepOwnertypeNotNull; }
			set	{ _stepOwnertypeNotNull = value; }
		}
	
		public  int  StepOwnertype
		{
			get { return _stepOwnertype; }
			set	
			{
				// The flag is raised before the store so that any assignment, even of 0, counts as
				// present: after StepOwnertype = 0 the flag is true and the value 0, whereas a new
				// instance has false and 0.
				_stepOwnertypeNotNull = true;
				_stepOwnertype = value; 
			}
		}
        
		public string StepOwner
		{
			get { return _stepOwner; }
			set	{ _stepOwner = value; }
		}
        
		public  bool  StepTypeNotNull
		{
			get { return _stepTypeNotNull; }
			set	{ _stepTypeNotNull = value; }
		}
	
		public  int  StepType
		{
			get { return _stepType; }
			set	
			{
				// Same rule as StepOwnertype: assigning StepType marks it present, including an
				// assignment of 0.
				_stepTypeNotNull = true;
				_stepType = value; 
			}
		}
        
		public string ProcFormurl
		{
			get { return _procFormurl; }
			set	{ _procFormurl = value; }
		}
        
		public  bool  StepNotifybymailNotNull
		{
			get { return _stepNotifybymailNotNull; }
			set	{ _stepNotifybymailNotNull = value; }
		}
	
		public  bool  StepNotifybymail
		{
			get { return _stepNotifybymail; }
			set	
			{
				// Assigning false still raises the flag, so StepNotifybymail = false yields flag
				// true and value false, distinct from the unset state of flag false and value
				// false.
				_stepNotifybymailNotNull = true;
				_stepNotifybymail = value; 
			}
		}
        
		public  bool  StepNotifybysmsNotNull
		{
			get { return _stepNotifybysmsNotNull; }
			set	{ _stepNotifybysmsNotNull = value; }
		}
	
		public  bool  StepNotifybysms
		{
			get { return _stepNotifybysms; }
			set	
			{
				// Same pattern as StepNotifybymail; the flag alone records whether a value was
				// given.
				_stepNotifybysmsNotNull = true;
				_stepNotifybysms = value; 
			}
		}
        
		public string StepRecipientattribute
		{
			get { return _stepRecipientattribute; }
			set	{ _stepRecipientattribute = value; }
		}
        
		public string StepDesc
		{
			get { return _stepDesc; }
			set	{ _stepDesc = value; }
		}
        
		public string StepLeft
		{
			get { return _stepLeft; }
			set	{ _stepLeft = value; }
		}
        
		public string StepTop
		{
			get { return _stepTop; }
			set	{ _stepTop = value; }
		}
        
		public string StepValue
		{
			get { return _stepValue; }
			set	{ _stepValue = value; }
		}
        
		public  bool  StepCompleteTimeNotNull
		{
			get { return _stepCompleteTimeNotNull; }
			set	{ _stepCompleteTimeNotNull = value; }
		}
	
		public  int  StepCompleteTime
		{
			get { return _stepCompleteTime; }
			set	
			{
				// Marks StepCompleteTime present even when it is set to 0.
				_stepCompleteTimeNotNull = true;
				_stepCompleteTime = value; 
			}
		}
        
		public  bool  StepConfigNotNull
		{
			get { return _stepConfigNotNull; }
			set	{ _stepConfigNotNull = value; }
		}
	
		public  int  StepConfig
		{
			get { return _stepConfig; }
			set	
			{
				// StepConfig follows the same rule; lowering StepConfigNotNull afterward hides the
				// value without erasing it.
				_stepConfigNotNull = true;
				_stepConfig = value; 
			}
		}
        
		public string StepIdentity
		{
			get { return _stepIdentity; }
			set	{ _stepIdentity = value; }
		}
        
		public string StepMsgMailTemplate
		{
			get { return _stepMsgMailTemplate; }
			set	{ _stepMsgMailTemplate = value; }
		}
        
		public string StepOverTimeMailTemplate
		{
			get { return _stepOverTimeMailTemplate; }
			set	{ _stepOverTimeMailTemplate = value; }
		}
        
		/// <summary>
		/// This flag and the four audit-related pairs below it follow the same rule: assigning the
		/// int sets its flag, and clearing the flag leaves the int as it was.
		/// </summary>
		public  bool  StepIsSkipAuditNotNull
		{
			get { return _stepIsSkipAuditNotNull; }
			set	{ _stepIsSkipAuditNotNull = value; }
		}
	
		public  int  StepIsSkipAudit
		{
			get { return _stepIsSkipAudit; }
			set	
			{
				_stepIsSkipAuditNotNull = true;
				_stepIsSkipAudit = value; 
			}
		}
        
		public  bool  StepSamePreStepAuditNotNull
		{
			get { return _stepSamePreStepAuditNotNull; }
			set	{ _stepSamePreStepAuditNotNull = value; }
		}
	
		public  int  StepSamePreStepAudit
		{
			get { return _stepSamePreStepAudit; }
			set	
			{
				_stepSamePreStepAuditNotNull = true;
				_stepSamePreStepAudit = value; 
			}
		}
        
		public  bool  StepSamePreAllStepAuditNotNull
		{
			get { return _stepSamePreAllStepAuditNotNull; }
			set	{ _stepSamePreAllStepAuditNotNull = value; }
		}
	
		public  int  StepSamePreAllStepAudit
		{
			get { return _stepSamePreAllStepAudit; }
			set	
			{
				_stepSamePreAllStepAuditNotNull = true;
				_stepSamePreAllStepAudit = value; 
			}
		}
        
		public  bool  StepSamePreStepAuditIncGroupNotNull
		{
			get { return _stepSamePreStepAuditIncGroupNotNull; }
			set	{ _stepSamePreStepAuditIncGroupNotNull = value; }
		}
	
		public  int  StepSamePreStepAuditIncGroup
		{
			get { return _stepSamePreStepAuditIncGroup; }
			set	
			{
				_stepSamePreStepAuditIncGroupNotNull = true;
				_stepSamePreStepAuditIncGroup = value; 
			}
		}
        
		public  bool  StepSamePreAllStepAuditIncGroupNotNull
		{
			get { return _stepSamePreAllStepAuditIncGroupNotNull; }
			set	{ _stepSamePreAllStepAuditIncGroupNotNull = value; }
		}
	
		public  int  StepSamePreAllStepAuditIncGroup
		{
			get { return _stepSamePreAllStepAuditIncGroup; }
			set	
			{
				_stepSamePreAllStepAuditIncGroupNotNull = true;
				_stepSamePreAllStepAuditIncGroup = value; 
			}
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Copies every field including the NotNull flags, so the copy reports the same set and
		/// unset state; string fields are shared references, but strings are immutable.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
