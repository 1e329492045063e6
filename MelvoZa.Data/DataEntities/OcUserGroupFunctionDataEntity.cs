/*
 * Pairs a function id with a group id and a raw integer permission value, the group counterpart of
 * the per-user function entity; Clone returns a field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserGroupFunctionDataEntity : ICloneable
	{
		protected int _funcId;
		public int FuncId
		{
			get { return _funcId; }
			set
			{
				_funcId = value;
			}
		}
		
		protected int _groupId;
		public int GroupId
		{
			get { return _groupId; }
			set
			{
				_groupId = value;
			}
		}
		
		protected int _permData;
		public int PermData
		{
			get { return _permData; }
			set
			{
				_permData = value;
			}
		}
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
