/*
 * Ties a user, a site and a theme together as one record of which theme that user chose for that
 * site. The three IDs are stored as given, with no check that the site or the theme exists.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	///用户自定义皮肤模板表：
	///当用户选择某个站点皮肤模板时，系统会在此表记录一条记录，此记录存储了，用户、站点和皮肤模板。
	///</summary>	
	[Serializable]
	
	public class Ptl2UserThemeDataEntity: ICloneable
	{

		protected string _userId = null;

		protected int _siteId = 0;

		protected int _themeId = 0;

		/// <summary>
		/// 用户ID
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
		/// 站点ID
		/// </summary>
		public int SiteId 
		{
			get
			{
				return _siteId;
			}
			set
			{
				_siteId = value;
			}
		}

		/// <summary>
		/// 皮肤模板ID
		/// </summary>
		public int ThemeId 
		{
			get
			{
				return _themeId;
			}
			set
			{
				_themeId = value;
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
