/*
 * Holds one department record. DeptParentId and PositionId each pair with a NotNull flag that
 * their setters raise, so an absent parent or position differs from an assigned 0. The other ints
 * and the strings are plain and unchecked. Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcDepartmentDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcDepartmentDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _deptId ;
		protected int _instanceId ;
		/// <summary>
		/// Without this flag, an unset parent and a parent id of 0 would read the same.
		/// </summary>
		protected bool _deptParentIdNotNull ;
		protected int _deptParentId ;
		protected string _deptCode ;
		protected string _deptName ;
		/// <summary>
		/// DeptLevel is stored as given; the class does not derive it from DeptParentId.
		/// </summary>
		protected int _deptLevel ;
		protected int _deptSortOrder ;
		protected string _deptRemark ;
		protected bool _positionIdNotNull ;
		protected int _positionId ;
		#endregion

		#region 属性定义
		public  int  DeptId
		{
			get { return _deptId; }
			set	{ _deptId = value; }
		}
        
		public  int  InstanceId
		{
			get { return _instanceId; }
			set	{ _instanceId = value; }
		}
        
		public  bool  DeptParentIdNotNull
		{
			get { return _deptParentIdNotNull; }
			set	{ _deptParentIdNotNull = value; }
		}
	
		public  int  DeptParentId
		{
			get { return _deptParentId; }
			set	
			{
				_deptParentIdNotNull = true;
				_deptParentId = value; 
			}
		}
        
		public string DeptCode
		{
			get { return _deptCode; }
			set	{ _deptCode = value; }
		}
        
		public string DeptName
		{
			get { return _deptName; }
			set	{ _deptName = value; }
		}
        
		public  int  DeptLevel
		{
			get { return _deptLevel; }
			set	{ _deptLevel = value; }
		}
        
		public  int  DeptSortOrder
		{
			get { return _deptSortOrder; }
			set	{ _deptSortOrder = value; }
		}
        
		public string DeptRemark
		{
			get { return _deptRemark; }
			set	{ _deptRemark = value; }
		}
        
		public  bool  PositionIdNotNull
		{
			get { return _positionIdNotNull; }
			set	{ _positionIdNotNull = value; }
		}
	
		public  int  PositionId
		{
			get { return _positionId; }
			set	
			{
				// PositionId = 0 still marks the position present.
				_positionIdNotNull = true;
				_positionId = value; 
			}
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Copies the flags with their values, so the presence of parent and position carries over.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
