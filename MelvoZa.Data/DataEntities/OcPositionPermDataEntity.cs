/*
 * Links a position to a user with one integer permission value.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcPositionPermDataEntity : ICloneable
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
		
		protected int _userId;
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
			}
		}
		
		protected int _permission;
		public int Permission
		{
			get { return _permission; }
			set
			{
				_permission = value;
			}
		}
		
		
		/// <summary>
		/// Field-by-field copy via MemberwiseClone; with only int fields the clone is fully
		/// independent of the original.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
