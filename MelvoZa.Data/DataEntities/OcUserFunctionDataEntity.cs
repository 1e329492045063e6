/*
 * Pairs a function id with a user id and a raw integer permission value, and copies itself field
 * by field through Clone; PermData is not split into parts here.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserFunctionDataEntity : ICloneable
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
		
		protected int _userId;
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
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
