/*
 * Holds one record of a file-drafting process: the draft id, the workflow process and incident it
 * belongs to, the reason, file code and template, and when and by whom the draft was requested.
 * The request time and the requester each carry a NotNull flag that their setters raise, so
 * callers can tell an unset 0 or DateTime.MinValue from a real value. Clone returns a shallow
 * MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_DRAFTOUT_PROCESS 实体类
	/// 对象名称：文件起草过程表（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WFDraftOutProcessDataEntity: ICloneable
	{
		#region Model	
		protected int _draftId;
		protected string _procId;
		protected string _incidentId;
		protected string _draftReason;
		protected string _fileCode;
		protected string _fileTemplateId;
		protected bool _draftRequestTimeNotNull=false;
		protected DateTime _draftRequestTime;
		protected bool _draftRequestManNotNull=false;
		protected int _draftRequestMan;
		public int DraftId
		{
			get{ return _draftId;}
			set{ _draftId = value;}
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
		public string DraftReason
		{
			get{ return _draftReason;}
			set{ _draftReason = value;}
		}		
		public string FileCode
		{
			get{ return _fileCode;}
			set{ _fileCode = value;}
		}		
		public string FileTemplateId
		{
			get{ return _fileTemplateId;}
			set{ _fileTemplateId = value;}
		}		
		public bool DraftRequestTimeNotNull
		{
			get{ return _draftRequestTimeNotNull;}
			set{ _draftRequestTimeNotNull = value;}
		}		
		public DateTime DraftRequestTime
		{
			get{ return _draftRequestTime;}
			// The setter raises the flag before storing the value. The flag stays true until
			// DraftRequestTimeNotNull is set to false directly.
			set{ _draftRequestTimeNotNull = true;
 _draftRequestTime = value; }
		}		
		public bool DraftRequestManNotNull
		{
			get{ return _draftRequestManNotNull;}
			set{ _draftRequestManNotNull = value;}
		}		
		public int DraftRequestMan
		{
			get{ return _draftRequestMan;}
			set{ _draftRequestManNotNull = true;
 _draftRequestMan = value; }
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
