/*
 * Holds a function record as an int id and two strings behind plain get/set properties. Nothing is
 * validated, and Clone returns a memberwise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcFunctionDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcFunctionDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _funcId ;
		protected string _funcName ;
		protected string _funcRemark ;
		#endregion

		#region 属性定义
		public  int  FuncId
		{
			get { return _funcId; }
			set	{ _funcId = value; }
		}
        
		public string FuncName
		{
			get { return _funcName; }
			set	{ _funcName = value; }
		}
        
		public string FuncRemark
		{
			get { return _funcRemark; }
			set	{ _funcRemark = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Strings are immutable, so the copy and the source change independently.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
