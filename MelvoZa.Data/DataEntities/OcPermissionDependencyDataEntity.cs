/*
 * Holds four plain ints, FuncId with PermData and DependFuncId with DependPermData, behind get/set
 * properties with no checks. Unset values read 0, and Clone returns a memberwise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcPermissionDependencyDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcPermissionDependencyDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _funcId ;
		protected int _permData ;
		protected int _dependFuncId ;
		protected int _dependPermData ;
		#endregion

		#region 属性定义
		public int FuncId
		{
			get { return _funcId; }
			set	{ _funcId = value; }
		}
        
		public int PermData
		{
			get { return _permData; }
			set	{ _permData = value; }
		}
        
		/// <summary>
		/// Nothing stops DependFuncId from equaling FuncId; the class stores whatever pair it is
		/// given.
		/// </summary>
		public int DependFuncId
		{
			get { return _dependFuncId; }
			set	{ _dependFuncId = value; }
		}
        
		public int DependPermData
		{
			get { return _dependPermData; }
			set	{ _dependPermData = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
