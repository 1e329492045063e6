/*
 * Describes one portal page owned by a user: its name, icon, type, sort position, an XML list of
 * the panels it contains, a lock flag and a style string. The panel records are separate and point
 * back to a page through their own PageId; this class keeps only the page's layout, as XML text.
 * Every field is plain storage with a default of 0, null or false.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	///门户页面表
	///</summary>	
	[Serializable]
	public class PtlPageDataEntity: ICloneable
	{

		protected int _pageId = 0;

		protected string _userId = null;

		protected string _pageName = null;

		protected string _pageIcon = null;

		protected int _pageType = 0;

		protected int _pageSortOrder = 0;

		protected string _pageXml = null;

		/// <summary>
		/// The default is false, so a new page is unlocked until PageLock is set.
		/// </summary>
		protected bool _pageLock = false;

		protected string _pageStyle = null;

		/// <summary>
		/// 页面ID
		/// </summary>
		public int PageId 
		{
			get
			{
				return _pageId;
			}
			set
			{
				_pageId = value;
			}
		}

		/// <summary>
		/// 创建页面的用户ID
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
		/// 页面名称
		/// </summary>
		public string PageName 
		{
			get
			{
				return _pageName;
			}
			set
			{
				_pageName = value;
			}
		}

		/// <summary>
		/// 页面图标
		/// </summary>
		public string PageIcon 
		{
			get
			{
				return _pageIcon;
			}
			set
			{
				_pageIcon = value;
			}
		}

		/// <summary>
		/// 页面类型
		/// </summary>
		public int PageType 
		{
			get
			{
				return _pageType;
			}
			set
			{
				_pageType = value;
			}
		}

		/// <summary>
		/// 排序
		/// </summary>
		public int PageSortOrder 
		{
			get
			{
				return _pageSortOrder;
			}
			set
			{
				_pageSortOrder = value;
			}
		}

		/// <summary>
		/// 页面包含的栏目小窗口列表，xml格式
		/// </summary>
		public string PageXml 
		{
			get
			{
				return _pageXml;
			}
			set
			{
				_pageXml = value;
			}
		}

		/// <summary>
		/// 页面是否被锁定，true为锁定
		/// </summary>
		public bool PageLock 
		{
			get
			{
				return _pageLock;
			}
			set
			{
				_pageLock = value;
			}
		}

		public string PageStyle 
		{
			get
			{
				return _pageStyle;
			}
			set
			{
				_pageStyle = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
			// The copy shares the PageXml string with the original, so replacing the copy's XML
			// does not change the source page.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
