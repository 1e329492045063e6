/*
 * Describes one panel placed on a portal page: the page and the owner it belongs to, a string
 * panel type, an icon, its grid position by column and row, how many columns it spans, a maximum
 * height, close, float and collapse settings, an XML item list, a category ID and a style string.
 * Column, row and span are stored as given; this class does not check that a panel fits on its
 * page or that two panels do not overlap.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	///门户栏目表
	///</summary>	
	[Serializable]
	public class PtlPanelDataEntity: ICloneable
	{

		protected int _panelId = 0;

		protected int _pageId = 0;

		protected string _userId = null;

		/// <summary>
		/// PanelType is a string, which matches the string TypeId of the panel type records.
		/// </summary>
		protected string _panelType = null;

		protected string _panelIcon = null;

		/// <summary>
		/// Column and row both default to 0, so a panel whose position is never set reads as column
		/// 0, row 0, the same as any other panel left unplaced.
		/// </summary>
		protected int _panelCol = 0;

		protected int _panelRow = 0;

		/// <summary>
		/// The span defaults to 0, and nothing here raises it to at least 1.
		/// </summary>
		protected int _panelColSpan = 0;

		protected int _panelMaxHeight = 0;

		protected bool _panelCanClose = false;

		/// <summary>
		/// Values are not limited to the codes in the property comment; anything other than 0, 1 or
		/// 2 is stored unchanged.
		/// </summary>
		protected int _panelFloatStyle = 0;

		protected bool _panelCollapsed = false;

		protected string _panelXml = null;

		protected int _cateId = 0;

		protected string _panelStyle = null;

		/// <summary>
		/// 栏目ID
		/// </summary>
		public int PanelId 
		{
			get
			{
				return _panelId;
			}
			set
			{
				_panelId = value;
			}
		}

		/// <summary>
		/// 所在门户页面ID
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
		/// 创建此用户的人ID，表示谁拥有此栏目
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
		/// 栏目类型
		/// </summary>
		public string PanelType 
		{
			get
			{
				return _panelType;
			}
			set
			{
				_panelType = value;
			}
		}

		/// <summary>
		/// 栏目图标
		/// </summary>
		public string PanelIcon 
		{
			get
			{
				return _panelIcon;
			}
			set
			{
				_panelIcon = value;
			}
		}

		/// <summary>
		/// 所在列
		/// </summary>
		public int PanelCol 
		{
			get
			{
				return _panelCol;
			}
			set
			{
				_panelCol = value;
			}
		}

		/// <summary>
		/// 所在行
		/// </summary>
		public int PanelRow 
		{
			get
			{
				return _panelRow;
			}
			set
			{
				_panelRow = value;
			}
		}

		/// <summary>
		/// 栏目宽度(跨几列)
		/// </summary>
		public int PanelColSpan 
		{
			get
			{
				return _panelColSpan;
			}
			set
			{
				_panelColSpan = value;
			}
		}

		/// <summary>
		/// 栏目高度
		/// </summary>
		public int PanelMaxHeight 
		{
			get
			{
				return _panelMaxHeight;
			}
			set
			{
				_panelMaxHeight = value;
			}
		}

		/// <summary>
		/// 此栏目是否可以被关闭
		/// </summary>
		public bool PanelCanClose 
		{
			get
			{
				return _panelCanClose;
			}
			set
			{
				_panelCanClose = value;
			}
		}

		/// <summary>
		/// 栏目浮动样式：0无浮动；1可浮动；2可浮动，且浮动状态
		/// </summary>
		public int PanelFloatStyle 
		{
			get
			{
				return _panelFloatStyle;
			}
			set
			{
				_panelFloatStyle = value;
			}
		}

		/// <summary>
		/// 栏目是否被折叠(true为折叠，false为显示)
		/// </summary>
		public bool PanelCollapsed 
		{
			get
			{
				return _panelCollapsed;
			}
			set
			{
				_panelCollapsed = value;
			}
		}

		/// <summary>
		/// 栏目包含的信息项列表，xml格式
		/// </summary>
		public string PanelXml 
		{
			get
			{
				return _panelXml;
			}
			set
			{
				_panelXml = value;
			}
		}

		/// <summary>
		/// 所属栏目分类的标识
		/// </summary>
		public int CateId 
		{
			get
			{
				return _cateId;
			}
			set
			{
				_cateId = value;
			}
		}

		public string PanelStyle 
		{
			get
			{
				return _panelStyle;
			}
			set
			{
				_panelStyle = value;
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
