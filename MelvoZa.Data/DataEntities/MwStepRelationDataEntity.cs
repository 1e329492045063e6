/*
 * Stores one step-relation record as four string identifiers with get/set properties and no
 * checks, so any of them may be null until assigned; Clone yields a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// MwStepRelationDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class MwStepRelationDataEntity : ICloneable
	{
		#region 字段定义
		
		protected string _stepRelationId ;
		protected string _parentstepId ;
		protected string _flowstepId ;
		protected string _procId ;
		#endregion

		#region 属性定义
		public string StepRelationId
		{
			get { return _stepRelationId; }
			set	{ _stepRelationId = value; }
		}
        
		public string ParentstepId
		{
			get { return _parentstepId; }
			set	{ _parentstepId = value; }
		}
        
		public string FlowstepId
		{
			get { return _flowstepId; }
			set	{ _flowstepId = value; }
		}
        
		public string ProcId
		{
			get { return _procId; }
			set	{ _procId = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// All fields are strings, so the memberwise copy stays independent under later
		/// assignments.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
