/*
 * Holds one transition record as six string fields behind plain get/set properties, which store
 * whatever they are given, null included; Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// MwStepTransitionDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class MwStepTransitionDataEntity : ICloneable
	{
		#region 字段定义
		
		protected string _tranId ;
		protected string _stepId ;
		protected string _tranRules ;
		protected string _tranTo ;
		/// <summary>
		/// TranRules and TranRuleshtml are stored independently; setting one does not update the
		/// other.
		/// </summary>
		protected string _tranRuleshtml ;
		protected string _procId ;
		#endregion

		#region 属性定义
		public string TranId
		{
			get { return _tranId; }
			set	{ _tranId = value; }
		}
        
		public string StepId
		{
			get { return _stepId; }
			set	{ _stepId = value; }
		}
        
		public string TranRules
		{
			get { return _tranRules; }
			set	{ _tranRules = value; }
		}
        
		public string TranTo
		{
			get { return _tranTo; }
			set	{ _tranTo = value; }
		}
        
		public string TranRuleshtml
		{
			get { return _tranRuleshtml; }
			set	{ _tranRuleshtml = value; }
		}
        
		public string ProcId
		{
			get { return _procId; }
			set	{ _procId = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Only strings are copied, so assigning on the clone leaves the source unchanged.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
