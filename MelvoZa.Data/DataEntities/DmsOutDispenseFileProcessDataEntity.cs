/*
 * Holds the outgoing file settings attached to one process instance: the instance id, the file id,
 * a permission, a verification mode, preview and download counters, a remark and an optional
 * availability time. OfAvailTime and OfAvailTimeNotNull work as a pair, and the time setter always
 * marks the value as present. Clone gives a field-by-field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsOutDispenseFileProcessDataEntity
	/// </summary>
	[Serializable]
	public class DmsOutDispenseFileProcessDataEntity : ICloneable
	{
		protected string _ofProcInstanceId;
		/// <summary>
		/// This id is a string here, while DmsOutDispenseFileDataEntity stores its OfFileId as an
		/// int, so moving a value between the two needs a conversion.
		/// </summary>
		protected string _ofFileId;
		protected int _ofPermission;
		protected bool _ofAvailTimeNotNull;
		protected DateTime _ofAvailTime;
		protected int _ofVerifyMode;
		protected int _ofPreviewCount;
		protected int _ofDownloadCount;
		protected string _ofRemark;

		/// <summary>
		/// 流程实例Id
		/// </summary>
		public string OfProcInstanceId
		{
			get
			{
				return _ofProcInstanceId;
			}
			set
			{
				_ofProcInstanceId = value;
			}
		}
		public string OfFileId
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
				// The flag is raised before the value is stored. Setting OfAvailTimeNotNull to
				// false afterwards hides the time but does not reset _ofAvailTime.
				_ofAvailTimeNotNull = true;
				_ofAvailTime = value;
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
		/// Returns a new object of the same runtime type with every field copied; callers must cast
		/// the object result back.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
