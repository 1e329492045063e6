/*
 * Stores one search entry owned by a user: an integer ID, the owner's string ID, a display name, a
 * search URL and an icon. All values pass through unchanged, nulls stay null, and nothing checks
 * the form of the URL.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// 搜索实体对象
	///</summary>	
	[Serializable]
	public class Ptl2SearchDataEntity: ICloneable
	{

		protected int _searchId = 0;

		protected string _userId = null;

		protected string _searchName = null;

		protected string _searchUrl = null;

		protected string _searchIcon = null;

		/// <summary>
		/// 搜索标识
		/// </summary>
		public int SearchId 
		{
			get
			{
				return _searchId;
			}
			set
			{
				_searchId = value;
			}
		}

		/// <summary>
		/// 来自哪个用户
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
		/// 名称
		/// </summary>
		public string SearchName 
		{
			get
			{
				return _searchName;
			}
			set
			{
				_searchName = value;
			}
		}

		/// <summary>
		/// 搜索Url
		/// </summary>
		public string SearchUrl 
		{
			get
			{
				return _searchUrl;
			}
			set
			{
				_searchUrl = value;
			}
		}

		/// <summary>
		/// 小图标
		/// </summary>
		public string SearchIcon 
		{
			get
			{
				return _searchIcon;
			}
			set
			{
				_searchIcon = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
			// MemberwiseClone copies field by field, so the copy can be edited, for example
			// renamed, without changing the original's fields.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
