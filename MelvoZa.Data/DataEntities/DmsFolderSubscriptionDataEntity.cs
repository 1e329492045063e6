/*
 * Plain serializable record of one user's subscription to a folder: its id, the folder and user
 * ids, a recursive flag, a notify type, and create and modify times. It has no mapping attributes.
 * Clone uses MemberwiseClone, and because every field is a value type, the copy shares nothing
 * with the original.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class DmsFolderSubscriptionDataEntity :System.ICloneable
	{
        #region 变量
		protected int _subId;
		protected int _folderId;
		protected int _userId;
		protected bool _subRecursive;
		protected int _subNotifyType;
		/// <summary>
		/// Both times are non-nullable DateTime fields, so a subscription whose time was never set
		/// reports DateTime.MinValue instead of null.
		/// </summary>
		protected DateTime _subCreateTime;
		protected DateTime _subModifyTime;
        #endregion

        #region Public 属性列表
		public int SubId
		{
			get
			{ 
				return _subId; 
			}
			set
			{ 
				_subId = value; 
			}
		}

		public int FolderId
		{
			get
			{ 
				return _folderId; 
			}
			set
			{ 
				_folderId = value; 
			}
		}

		public int UserId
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

		public bool SubRecursive
		{
			get
			{ 
				return _subRecursive; 
			}
			set
			{ 
				_subRecursive = value; 
			}
		}

		public int SubNotifyType
		{
			get
			{ 
				return _subNotifyType; 
			}
			set
			{ 
				_subNotifyType = value; 
			}
		}

		public DateTime SubCreateTime
		{
			get
			{ 
				return _subCreateTime; 
			}
			set
			{ 
				_subCreateTime = value; 
			}
		}

		public DateTime SubModifyTime
		{
			get
			{ 
				return _subModifyTime; 
			}
			set
			{ 
				_subModifyTime = value; 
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
