/*
 * Stores one permission entry of a template: who is granted (member type and id), the main
 * permission, and separate permission values for folders, files, file versions and file
 * attachments. It also holds the category the entry applies to and an optional start and expiry
 * time. Each time has a NotNull flag, and the time setter raises that flag itself, so "no limit"
 * is told apart from DateTime.MinValue only by the flag. Clone gives a field-level copy, and
 * DmsPermTemplatePermDataEntityExt builds on this class.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPermTemplatePermDataEntity
	/// </summary>
	[Serializable]
	public class DmsPermTemplatePermDataEntity : ICloneable
	{
		protected int _templateId;
		protected int _permMemberType;
		protected int _permMemberId;
		protected int _permPermission;
		/// <summary>
		/// The flag and the time are separate fields. Setting the flag to false does not reset
		/// _permStartTime, so readers must test the flag before using the time.
		/// </summary>
		protected bool _permStartTimeNotNull;
		protected DateTime _permStartTime;
		protected bool _permExpiredTimeNotNull;
		protected DateTime _permExpiredTime;
		/// <summary>
		/// These four values and _permPermission are independent ints, and no setter keeps them in
		/// step with each other.
		/// </summary>
		protected int _permPermFolders;
		protected int _permPermFiles;
		protected int _permPermFileVers;
		protected int _permCateId;
		protected int _permPermFileAttachs;

		/// <summary>
		/// 安全模板ID
		/// </summary>
		public int TemplateId
		{
			get
			{
				return _templateId;
			}
			set
			{
				_templateId = value;
			}
		}
		/// <summary>
		/// 授权对象类型
		/// </summary>
		public int PermMemberType
		{
			get
			{
				return _permMemberType;
			}
			set
			{
				_permMemberType = value;
			}
		}
		/// <summary>
		/// 授权对象标识
		/// </summary>
		public int PermMemberId
		{
			get
			{
				return _permMemberId;
			}
			set
			{
				_permMemberId = value;
			}
		}
		/// <summary>
		/// 操作权限
		/// </summary>
		public int PermPermission
		{
			get
			{
				return _permPermission;
			}
			set
			{
				_permPermission = value;
			}
		}
		/// <summary>
		/// 权限开始时间
		/// </summary>
		public bool PermStartTimeNotNull
		{
			get
			{
				return _permStartTimeNotNull;
			}
			set
			{
				_permStartTimeNotNull = value;
			}
		}

		/// <summary>
		/// 权限开始时间
		/// </summary>
		public DateTime PermStartTime
		{
			get
			{
				return _permStartTime;
			}
			set
			{
				// Order matters: to store "no start time", set PermStartTimeNotNull to false after
				// any assignment here.
				_permStartTimeNotNull = true;
				_permStartTime = value;
			}
		}
		/// <summary>
		/// 权限终止时间
		/// </summary>
		public bool PermExpiredTimeNotNull
		{
			get
			{
				return _permExpiredTimeNotNull;
			}
			set
			{
				_permExpiredTimeNotNull = value;
			}
		}

		/// <summary>
		/// 权限终止时间
		/// </summary>
		public DateTime PermExpiredTime
		{
			get
			{
				return _permExpiredTime;
			}
			set
			{
				// As with the start time, assigning any value marks the expiry as present. Nothing
				// here checks that the expiry comes after the start.
				_permExpiredTimeNotNull = true;
				_permExpiredTime = value;
			}
		}
		/// <summary>
		/// 针对文件夹的操作权限
		/// </summary>
		public int PermPermFolders
		{
			get
			{
				return _permPermFolders;
			}
			set
			{
				_permPermFolders = value;
			}
		}
		/// <summary>
		/// 针对文件的操作权限
		/// </summary>
		public int PermPermFiles
		{
			get
			{
				return _permPermFiles;
			}
			set
			{
				_permPermFiles = value;
			}
		}
		/// <summary>
		/// 针对文件版本的操作权限
		/// </summary>
		public int PermPermFileVers
		{
			get
			{
				return _permPermFileVers;
			}
			set
			{
				_permPermFileVers = value;
			}
		}
		/// <summary>
		/// 作用于哪个分类
		/// </summary>
		public int PermCateId
		{
			get
			{
				return _permCateId;
			}
			set
			{
				_permCateId = value;
			}
		}
		/// <summary>
		/// 针对文件附件的操作权限
		/// </summary>
		public int PermPermFileAttachs
		{
			get
			{
				return _permPermFileAttachs;
			}
			set
			{
				_permPermFileAttachs = value;
			}
		}

		/// <summary>
		/// MemberwiseClone keeps the runtime type, so cloning a DmsPermTemplatePermDataEntityExt
		/// also yields that type with its EntryId copied.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
