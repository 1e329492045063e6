/*
 * Describes a site within a portal: its ID, the owning portal's ID, a name, a title, a
 * configuration string, a default flag, a theme ID, a sort order and a lock flag. Only
 * SiteSortOrder has a NotNull flag. The flag is raised whenever the sort order is assigned, so a
 * caller can tell an explicit 0 from no value.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2SiteDataEntity: ICloneable
	{

		protected int _siteId = 0;

		protected int _portalId = 0;

		protected string _siteName = null;

		protected string _siteTitle = null;

		protected string _siteConfig = null;

		/// <summary>
		/// This class does not limit the default flag to one site, so several instances can all
		/// hold true.
		/// </summary>
		protected bool _siteIsDefault = false;

		protected int _themeId = 0;

		protected bool _siteSortOrderNotNull = false;

		protected int _siteSortOrder = 0;

		protected bool _siteLock = false;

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

		public int PortalId 
		{
			get
			{
				return _portalId;
			}
			set
			{
				_portalId = value;
			}
		}

		public string SiteName 
		{
			get
			{
				return _siteName;
			}
			set
			{
				_siteName = value;
			}
		}

		public string SiteTitle 
		{
			get
			{
				return _siteTitle;
			}
			set
			{
				_siteTitle = value;
			}
		}

		public string SiteConfig 
		{
			get
			{
				return _siteConfig;
			}
			set
			{
				_siteConfig = value;
			}
		}

		public bool SiteIsDefault 
		{
			get
			{
				return _siteIsDefault;
			}
			set
			{
				_siteIsDefault = value;
			}
		}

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

		public bool SiteSortOrderNotNull 
		{
			get
			{
				return _siteSortOrderNotNull;
			}
			set
			{	_siteSortOrderNotNull = value;
			}
		}

		public int SiteSortOrder 
		{
			get
			{
				return _siteSortOrder;
			}
			set
			{
				// The flag is set before the value and stays true until SiteSortOrderNotNull is
				// set to false directly.
				_siteSortOrderNotNull = true;
				_siteSortOrder = value;
			}
		}

		public bool SiteLock 
		{
			get
			{
				return _siteLock;
			}
			set
			{
				_siteLock = value;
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
