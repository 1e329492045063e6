/*
 * Describes a panel category: its ID, the string ID of a panel type, its group ID, a name, a
 * remark, an icon, a sort position, edit, enabled and extend flags, an XML payload and a style
 * string. TypeId is a string to match the string key of the panel type records, and GroupId points
 * to a category group. Panels refer back to a category through their CateId.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class PtlPanelCategoryDataEntity: ICloneable
	{

		protected int _cateId = 0;

		protected string _typeId = null;

		protected int _groupId = 0;

		protected string _cateName = null;

		protected string _cateRemark = null;

		protected string _cateIcon = null;

		protected int _cateSortOrder = 0;

		protected bool _cateCanEdit = false;

		/// <summary>
		/// All three flags start false, so a category built without setting them reads false for
		/// CateCanEdit, CateIsEnabled and CateIsExtend.
		/// </summary>
		protected bool _cateIsEnabled = false;

		protected string _cateXml = null;

		protected bool _cateIsExtend = false;

		protected string _cateStyle = null;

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

		public string TypeId 
		{
			get
			{
				return _typeId;
			}
			set
			{
				_typeId = value;
			}
		}

		public int GroupId 
		{
			get
			{
				return _groupId;
			}
			set
			{
				_groupId = value;
			}
		}

		public string CateName 
		{
			get
			{
				return _cateName;
			}
			set
			{
				_cateName = value;
			}
		}

		public string CateRemark 
		{
			get
			{
				return _cateRemark;
			}
			set
			{
				_cateRemark = value;
			}
		}

		public string CateIcon 
		{
			get
			{
				return _cateIcon;
			}
			set
			{
				_cateIcon = value;
			}
		}

		public int CateSortOrder 
		{
			get
			{
				return _cateSortOrder;
			}
			set
			{
				_cateSortOrder = value;
			}
		}

		public bool CateCanEdit 
		{
			get
			{
				return _cateCanEdit;
			}
			set
			{
				_cateCanEdit = value;
			}
		}

		public bool CateIsEnabled 
		{
			get
			{
				return _cateIsEnabled;
			}
			set
			{
				_cateIsEnabled = value;
			}
		}

		public string CateXml 
		{
			get
			{
				return _cateXml;
			}
			set
			{
				_cateXml = value;
			}
		}

		public bool CateIsExtend 
		{
			get
			{
				return _cateIsExtend;
			}
			set
			{
				_cateIsExtend = value;
			}
		}

		public string CateStyle 
		{
			get
			{
				return _cateStyle;
			}
			set
			{
				_cateStyle = value;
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
