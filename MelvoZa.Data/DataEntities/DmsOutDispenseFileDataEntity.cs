/*
 * Holds one outgoing file record as plain fields behind get/set properties: file, user and
 * original file ids, a permission value, a verification mode, preview and download counters, a
 * remark and an optional availability time. The availability time is kept as a pair of fields,
 * where OfAvailTimeNotNull tells whether OfAvailTime carries a real value and the time setter
 * raises that flag itself. Clone returns a copy of every field.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsOutDispenseFileDataEntity
	/// </summary>
	[Serializable]
	public class DmsOutDispenseFileDataEntity : ICloneable
	{
		protected int _ofFileId;
		protected int _ofPermission;
		protected bool _ofAvailTimeNotNull;
		/// <summary>
		/// Stays at default(DateTime), which is DateTime.MinValue, until it is set, so read it only
		/// while _ofAvailTimeNotNull is true.
		/// </summary>
		protected DateTime _ofAvailTime;
		protected int _ofUserId;
		protected int _ofVerifyMode;
		protected int _ofOldFileId;
		protected int _ofPreviewCount;
		protected int _ofDownloadCount;
		protected string _ofRemark;

		/// <summary>
		/// 文件标识
		/// </summary>
		public int OfFileId
		{
			get
			{
				return _ofFileId;
			}
			set
			{
				_ofFileId = value;
			}
		}
		/// <summary>
		/// 操作权限
		/// </summary>
		public int OfPermission
		{
			get
			{
				return _ofPermission;
			}
			set
			{
				_ofPermission = value;
			}
		}
		/// <summary>
		/// 外发可用时间
		/// </summary>
		public bool OfAvailTimeNotNull
		{
			get
			{
				return _ofAvailTimeNotNull;
			}
			set
			{
				_ofAvailTimeNotNull = value;
			}
		}

		/// <summary>
		/// 外发可用时间
		/// </summary>
		public DateTime OfAvailTime
		{
			get
			{
				return _ofAvailTime;
			}
			set
			{
				// Any assignment marks the time as present, even one of DateTime.MinValue. To
				// clear it, set OfAvailTimeNotNull to false after this setter; the reverse order
				// leaves the flag true.
				_ofAvailTimeNotNull = true;
				_ofAvailTime = value;
			}
		}
		/// <summary>
		/// 用户标识
		/// </summary>
		public int OfUserId
		{
			get
			{
				return _ofUserId;
			}
			set
			{
				_ofUserId = value;
			}
		}
		/// <summary>
		/// 验证方式
		/// </summary>
		public int OfVerifyMode
		{
			get
			{
				return _ofVerifyMode;
			}
			set
			{
				_ofVerifyMode = value;
			}
		}
		/// <summary>
		/// 原始文件标识
		/// </summary>
		public int OfOldFileId
		{
			get
			{
				return _ofOldFileId;
			}
			set
			{
				_ofOldFileId = value;
			}
		}
		/// <summary>
		/// 预览次数
		/// </summary>
		public int OfPreviewCount
		{
			get
			{
				return _ofPreviewCount;
			}
			set
			{
				_ofPreviewCount = value;
			}
		}
		/// <summary>
		/// 下载次数
		/// </summary>
		public int OfDownloadCount
		{
			get
			{
				return _ofDownloadCount;
			}
			set
			{
				_ofDownloadCount = value;
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string OfRemark
		{
			get
			{
				return _ofRemark;
			}
			set
			{
				_ofRemark = value;
			}
		}

		/// <summary>
		/// MemberwiseClone copies each field. All fields are value types or strings, which cannot
		/// be changed in place, so edits to the copy never reach this instance.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
