/*
 * Links a department id and a user id to a permission value, all three plain ints that read 0
 * until set; Clone returns a memberwise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcDepartmentPermDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcDepartmentPermDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _deptId ;
		protected int _userId ;
		protected int _permission ;
		#endregion

		#region 属性定义
		public  int  DeptId
		{
			get { return _deptId; }
			set	{ _deptId = value; }
		}
        
		public  int  UserId
		{
			get { return _userId; }
			set	{ _userId = value; }
		}
        
		/// <summary>
		/// Stored as a raw int; the class neither checks nor interprets it.
		/// </summary>
		public  int  Permission
		{
			get { return _permission; }
			set	{ _permission = value; }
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
