/*
 * Records one RSS address with its integer ID and a count of subscriptions. The count is a plain
 * settable integer that this class never changes on its own, so it stays at whatever value the
 * caller last wrote.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// RSS服务器
	///</summary>	
	[Serializable]
	public class Ptl2RssUrlDataEntity: ICloneable
	{

		protected int _urlId = 0;

		protected string _urlAddress = null;

		protected int _urlSubscribeCount = 0;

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

		/// <summary>
		/// RSS地址
		/// </summary>
		public string UrlAddress 
		{
			get
			{
				return _urlAddress;
			}
			set
			{
				_urlAddress = value;
			}
		}

		/// <summary>
		/// RSS被订阅的次数
		/// </summary>
		public int UrlSubscribeCount 
		{
			get
			{
				return _urlSubscribeCount;
			}
			set
			{
				_urlSubscribeCount = value;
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
