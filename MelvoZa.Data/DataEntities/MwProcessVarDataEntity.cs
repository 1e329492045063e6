/*
 * Holds one row of process-variable data as four string fields behind plain get/set properties.
 * Values are stored as given, null included, and Clone gives a shallow copy of the whole object.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// MwProcessVarDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class MwProcessVarDataEntity : ICloneable
	{
		#region 字段定义
		
		protected string _pvarId ;
		protected string _procId ;
		protected string _pvarName ;
		protected string _pvarRemark ;
		#endregion

		#region 属性定义
		public string PvarId
		{
			get { return _pvarId; }
			set	{ _pvarId = value; }
		}
        
		public string ProcId
		{
			get { return _procId; }
			set	{ _procId = value; }
		}
        
		public string PvarName
		{
			get { return _pvarName; }
			set	{ _pvarName = value; }
		}
        
		public string PvarRemark
		{
			get { return _pvarRemark; }
			set	{ _pvarRemark = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// MemberwiseClone copies each string reference, and strings can't change in place, so
		/// later sets on the copy leave the source untouched.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
