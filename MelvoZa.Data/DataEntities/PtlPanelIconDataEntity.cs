/*
 * Pairs an icon's integer ID with the URL of its image. The panel and category records keep their
 * icons as strings, not as this ID.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	///栏目图标
	///</summary>	
	[Serializable]
	public class PtlPanelIconDataEntity: ICloneable
	{

		protected int _iconId = 0;

		protected string _iconUrl = null;

		/// <summary>
		/// 图标ID
		/// </summary>
		public int IconId 
		{
			get
			{
				return _iconId;
			}
			set
			{
				_iconId = value;
			}
		}

		/// <summary>
		/// 栏目图标URL
		/// </summary>
		public string IconUrl 
		{
			get
			{
				return _iconUrl;
			}
			set
			{
				_iconUrl = value;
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
