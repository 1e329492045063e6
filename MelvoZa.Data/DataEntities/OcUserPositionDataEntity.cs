/*
 * Records one user-to-position assignment as a user id and position id pair; Clone returns a copy
 * of both ids.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserPositionDataEntity : ICloneable
	{
		protected int _userId;
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
			}
		}
		
		protected int _positionId;
		public int PositionId
		{
			get { return _positionId; }
			set
			{
				_positionId = value;
			}
		}
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
