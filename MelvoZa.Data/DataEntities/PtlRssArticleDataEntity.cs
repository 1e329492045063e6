/*
 * Holds an article read from an RSS address: its ID, the source address ID, its title, its content
 * and its post time. UrlIdNotNull records whether UrlId has been given, so an address ID of 0 can
 * be told apart from no address at all.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// 文章实体对象
	///</summary>	
	[Serializable]
	public class PtlRssArticleDataEntity: ICloneable
	{

		protected int _articleId = 0;

		protected bool _urlIdNotNull = false;

		protected int _urlId = 0;

		protected string _articleTitle = null;

		protected string _articleContent = null;

		/// <summary>
		/// This field has no initializer, so the post time is DateTime.MinValue until it is set.
		/// </summary>
		protected DateTime _articlePostTime;

		/// <summary>
		/// 文章标识
		/// </summary>
		public int ArticleId 
		{
			get
			{
				return _articleId;
			}
			set
			{
				_articleId = value;
			}
		}

		public bool UrlIdNotNull 
		{
			get
			{
				return _urlIdNotNull;
			}
			set
			{	_urlIdNotNull = value;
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
				// The flag is raised on every assignment, 0 included, and is cleared only through
				// UrlIdNotNull's own setter.
				_urlIdNotNull = true;
				_urlId = value;
			}
		}

		/// <summary>
		/// 文章标题
		/// </summary>
		public string ArticleTitle 
		{
			get
			{
				return _articleTitle;
			}
			set
			{
				_articleTitle = value;
			}
		}

		/// <summary>
		/// 文章内容
		/// </summary>
		public string ArticleContent 
		{
			get
			{
				return _articleContent;
			}
			set
			{
				_articleContent = value;
			}
		}

		/// <summary>
		/// 文章发布时间
		/// </summary>
		public DateTime ArticlePostTime 
		{
			get
			{
				return _articlePostTime;
			}
			set
			{
				_articlePostTime = value;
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
