/*
 * Holds one news record. CateId and NewsNumber each carry a NotNull flag raised by their setters.
 * NewsId, NewsCreateTime and NewsIsNew have no flag and read as their type defaults until
 * assigned. Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OaNewsDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OaNewsDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _newsId ;
		/// <summary>
		/// Lets a missing category be told apart from an assigned 0; clearing the flag leaves
		/// CateId's value in place.
		/// </summary>
		protected bool _cateIdNotNull ;
		protected int _cateId ;
		protected bool _newsNumberNotNull ;
		protected int _newsNumber ;
		protected string _newsTitle ;
		/// <summary>
		/// This field has no flag, unlike the flagged fields, so an unset create time can't be told
		/// apart from default(DateTime).
		/// </summary>
		protected DateTime _newsCreateTime ;
		protected string _newsContent ;
		protected bool _newsIsNew ;
		#endregion

		#region 属性定义
		public  int  NewsId
		{
			get { return _newsId; }
			set	{ _newsId = value; }
		}
        
		public  bool  CateIdNotNull
		{
			get { return _cateIdNotNull; }
			set	{ _cateIdNotNull = value; }
		}
	
		public  int  CateId
		{
			get { return _cateId; }
			set	
			{
				// CateId = 0 still marks the category present.
				_cateIdNotNull = true;
				_cateId = value; 
			}
		}
        
		public  bool  NewsNumberNotNull
		{
			get { return _newsNumberNotNull; }
			set	{ _newsNumberNotNull = value; }
		}
	
		public  int  NewsNumber
		{
			get { return _newsNumber; }
			set	
			{
				_newsNumberNotNull = true;
				_newsNumber = value; 
			}
		}
        
		public string NewsTitle
		{
			get { return _newsTitle; }
			set	{ _newsTitle = value; }
		}
        
		public  DateTime  NewsCreateTime
		{
			get { return _newsCreateTime; }
			set	{ _newsCreateTime = value; }
		}
        
		public string NewsContent
		{
			get { return _newsContent; }
			set	{ _newsContent = value; }
		}
        
		public  bool  NewsIsNew
		{
			get { return _newsIsNew; }
			set	{ _newsIsNew = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
