/*
 * Plain serializable holder for a publish code, a view mode, a string list mode, a default
 * operation and a page count. It carries no mapping attributes. Clone returns a MemberwiseClone
 * copy that shares the two string instances with the original. Strings can't be changed in place,
 * so setting a property on the copy leaves the original unchanged.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class DmsFolderMiniPublishDataEntity :System.ICloneable
	{
        #region 变量
		protected string _publishCode;
		protected int _publishViewMode;
		protected string _publishListMode;
		protected int _publishDefaultOperation;
		protected int _publishPageCount;
        #endregion

        #region Public 属性列表
		public string PublishCode
		{
			get
			{ 
				return _publishCode; 
			}
			set
			{ 
				_publishCode = value; 
			}
		}

		public int PublishViewMode
		{
			get
			{ 
				return _publishViewMode; 
			}
			set
			{ 
				_publishViewMode = value; 
			}
		}

		public string PublishListMode
		{
			get
			{ 
				return _publishListMode; 
			}
			set
			{ 
				_publishListMode = value; 
			}
		}

		public int PublishDefaultOperation
		{
			get
			{ 
				return _publishDefaultOperation; 
			}
			set
			{ 
				_publishDefaultOperation = value; 
			}
		}

		public int PublishPageCount
		{
			get
			{ 
				return _publishPageCount; 
			}
			set
			{ 
				_publishPageCount = value; 
			}
		}
        #endregion
		#region ICloneable Members
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
