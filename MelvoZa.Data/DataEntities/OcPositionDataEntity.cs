/*
 * Holds one position record (id, parent id, department, name, level, sort order, remark) as plain
 * properties with a Clone method; only the parent id has a companion NotNull flag, and no mapping
 * attributes are attached.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcPositionDataEntity : ICloneable
	{
		protected int _positionId;
		public int PositionId
		{
			get { return _positionId; }
			set
			{
				_positionId = value;
			}
		}
		
		/// <summary>
		/// False on a new instance while PositionParentId is 0; any assignment to PositionParentId,
		/// even 0, sets it true, so set it to false after the id to mark the parent as absent.
		/// </summary>
		protected bool _positionParentIdNotNull;
		public bool PositionParentIdNotNull
		{
			get { return _positionParentIdNotNull; }
			set
			{
				_positionParentIdNotNull = value;
			}
		}
		
		protected int _positionParentId;
		public int PositionParentId
		{
			get { return _positionParentId; }
			set
			{
				_positionParentIdNotNull = true;
				_positionParentId = value;
			}
		}
		
		protected int _deptId;
		public int DeptId
		{
			get { return _deptId; }
			set
			{
				_deptId = value;
			}
		}
		
		protected string _positionName;
		public string PositionName
		{
			get { return _positionName; }
			set
			{
				_positionName = value;
			}
		}
		
		protected int _positionLevel;
		public int PositionLevel
		{
			get { return _positionLevel; }
			set
			{
				_positionLevel = value;
			}
		}
		
		protected int _positionSortOrder;
		public int PositionSortOrder
		{
			get { return _positionSortOrder; }
			set
			{
				_positionSortOrder = value;
			}
		}
		
		protected string _positionRemark;
		public string PositionRemark
		{
			get { return _positionRemark; }
			set
			{
				_positionRemark = value;
			}
		}
		
		
		/// <summary>
		/// MemberwiseClone copies every field; all are ints, a bool or immutable strings, so the
		/// copy shares no mutable state with the original.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
