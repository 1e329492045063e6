/*
 * Holds one record of the borrowing process: a request id tied to a workflow process and incident,
 * with the object, type, permission, permission period, request time, requester and remark. It is
 * a plain serializable object with no mapping attributes. Every value-type field except DebitId
 * has a companion NotNull flag. Assigning the value raises the flag, and the flag can also be set
 * directly, so callers read it to tell a stored 0 or DateTime.MinValue from a value never set.
 * Clone copies flags and values together.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_DEBITREAD_PROCESS 实体类
	/// 对象名称：借阅申请过程表（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WFDebitReadProcessDataEntity: ICloneable
	{
		#region Model	
		protected int _debitId;
		protected string _procId;
		protected string _incidentId;
		/// <summary>
		/// Flags start false, so a new instance reports every flagged field as unset until its
		/// property is assigned.
		/// </summary>
		protected bool _debitObjNotNull=false;
		protected int _debitObj;
		protected bool _debitTypeNotNull=false;
		protected int _debitType;
		protected bool _debitPremNotNull=false;
		protected int _debitPrem;
		protected bool _debitPremStartTimeNotNull=false;
		protected DateTime _debitPremStartTime;
		protected bool _debitPremEndTimeNotNull=false;
		protected DateTime _debitPremEndTime;
		protected bool _debitRequestTimeNotNull=false;
		protected DateTime _debitRequestTime;
		protected bool _debitRequestManNotNull=false;
		protected int _debitRequestMan;
		protected string _debitRemark;
		public int DebitId
		{
			get{ return _debitId;}
			set{ _debitId = value;}
		}		
		public string ProcId
		{
			get{ return _procId;}
			set{ _procId = value;}
		}		
		public string IncidentId
		{
			get{ return _incidentId;}
			set{ _incidentId = value;}
		}		
		public bool DebitObjNotNull
		{
			get{ return _debitObjNotNull;}
			set{ _debitObjNotNull = value;}
		}		
		public int DebitObj
		{
			get{ return _debitObj;}
			// Assigning the value marks it present. To mark it absent again, set DebitObjNotNull
			// to false after the last assignment, because each later assignment raises the flag
			// again.
			set{ _debitObjNotNull = true;
 _debitObj = value; }
		}		
		public bool DebitTypeNotNull
		{
			get{ return _debitTypeNotNull;}
			set{ _debitTypeNotNull = value;}
		}		
		public int DebitType
		{
			get{ return _debitType;}
			set{ _debitTypeNotNull = true;
 _debitType = value; }
		}		
		public bool DebitPremNotNull
		{
			get{ return _debitPremNotNull;}
			set{ _debitPremNotNull = value;}
		}		
		public int DebitPrem
		{
			get{ return _debitPrem;}
			set{ _debitPremNotNull = true;
 _debitPrem = value; }
		}		
		public bool DebitPremStartTimeNotNull
		{
			get{ return _debitPremStartTimeNotNull;}
			set{ _debitPremStartTimeNotNull = value;}
		}		
		public DateTime DebitPremStartTime
		{
			get{ return _debitPremStartTime;}
			set{ _debitPremStartTimeNotNull = true;
 _debitPremStartTime = value; }
		}		
		public bool DebitPremEndTimeNotNull
		{
			get{ return _debitPremEndTimeNotNull;}
			set{ _debitPremEndTimeNotNull = value;}
		}		
		public DateTime DebitPremEndTime
		{
			get{ return _debitPremEndTime;}
			set{ _debitPremEndTimeNotNull = true;
 _debitPremEndTime = value; }
		}		
		public bool DebitRequestTimeNotNull
		{
			get{ return _debitRequestTimeNotNull;}
			set{ _debitRequestTimeNotNull = value;}
		}		
		public DateTime DebitRequestTime
		{
			get{ return _debitRequestTime;}
			set{ _debitRequestTimeNotNull = true;
 _debitRequestTime = value; }
		}		
		public bool DebitRequestManNotNull
		{
			get{ return _debitRequestManNotNull;}
			set{ _debitRequestManNotNull = value;}
		}		
		public int DebitRequestMan
		{
			get{ return _debitRequestMan;}
			set{ _debitRequestManNotNull = true;
 _debitRequestMan = value; }
		}		
		public string DebitRemark
		{
			get{ return _debitRemark;}
			set{ _debitRemark = value;}
		}		
		#endregion Model

		#region ICloneable 成员  
		/// <summary>
		/// MemberwiseClone gives a shallow copy: value fields and flags are duplicated, and the
		/// string fields share the same immutable instances.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
