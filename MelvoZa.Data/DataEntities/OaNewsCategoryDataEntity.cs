/*
 * Holds a category as an int id and a string name with plain get/set properties. The id has no
 * NotNull flag, so an unassigned id simply reads 0, and Clone makes a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OaNewsCategoryDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OaNewsCategoryDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _cateId ;
		protected string _cateName ;
		#endregion

		#region 属性定义
		public  int  CateId
		{
			get { return _cateId; }
			set	{ _cateId = value; }
		}
        
		public string CateName
		{
			get { return _cateName; }
			set	{ _cateName = value; }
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
