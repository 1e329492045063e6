/*
 * Carries a skin theme: its ID, its name, whether it is the system default, a sort order and an
 * XML configuration string. The sort value and the default flag are only stored here; this class
 * neither sorts themes nor limits how many are marked as default.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	///皮肤模板表
	///</summary>	
	[Serializable]
	
	public class Ptl2ThemeDataEntity: ICloneable
	{

		protected int _themeId = 0;

		protected string _themeName = null;

		protected bool _themeIsDefault = false;

		protected int _themeSortOrder = 0;

		protected string _themeConfig = null;

		/// <summary>
		/// 主题ID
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

		/// <summary>
		/// 主题名
		/// </summary>
		public string ThemeName 
		{
			get
			{
				return _themeName;
			}
			set
			{
				_themeName = value;
			}
		}

		/// <summary>
		/// 是否系统默认主题
		/// </summary>
		public bool ThemeIsDefault 
		{
			get
			{
				return _themeIsDefault;
			}
			set
			{
				_themeIsDefault = value;
			}
		}

		/// <summary>
		/// 排序值，从小到大
		/// </summary>
		public int ThemeSortOrder 
		{
			get
			{
				return _themeSortOrder;
			}
			set
			{
				_themeSortOrder = value;
			}
		}

		/// <summary>
		/// 主题配置信息，xml格式
		/// </summary>
		public string ThemeConfig 
		{
			get
			{
				return _themeConfig;
			}
			set
			{
				_themeConfig = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
			// MemberwiseClone copies references, so the copy shares the configuration string
			// instance with the original.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
