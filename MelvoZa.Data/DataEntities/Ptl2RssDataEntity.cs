/*
 * Links a user, by string ID, to a subscribed RSS address, by integer ID. The pair is a plain
 * serializable record, and Clone gives a shallow copy of it.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// RSS实体对象
	///</summary>	
	[Serializable]
	public class Ptl2RssDataEntity: ICloneable
	{

		protected string _userId = null;

		protected int _urlId = 0;

		/// <summary>
		/// 用户标识
		/// </summary>
		public string UserId 
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId = value;
			}
		}

		/// <summary>
		/// RSS地址标识
		/// </summary>
		public int UrlId 
		{
			get
			{
				return _urlId;
			}
			set
			{
				_urlId = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
