/*
 * Holds, for one folder id, four permission values: for files and for folders, each given once for
 * the creator and once for everyone else. Clone copies the five ints.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPermissionStrategyDataEntity
	/// </summary>
	[Serializable]
	public class DmsPermissionStrategyDataEntity : ICloneable
	{
		protected int _folderId;
		protected int _filePermCreator;
		/// <summary>
		/// The field keeps the spelling Foler, and its property FolerPermCreator matches it, so any
		/// code that binds by name must use that exact spelling.
		/// </summary>
		protected int _folerPermCreator;
		protected int _filePermOthers;
		protected int _folerPermOthers;

		/// <summary>
		/// 文件夹标识
		/// </summary>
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
		/// <summary>
		/// 发送人-创建者在此文件夹中的文件的权限
		/// </summary>
		public int FilePermCreator
		{
			get
			{
				return _filePermCreator;
			}
			set
			{
				_filePermCreator = value;
			}
		}
		/// <summary>
		/// 发送人-创建者在此文件夹中的文件夹的权限
		/// </summary>
		public int FolerPermCreator
		{
			get
			{
				return _folerPermCreator;
			}
			set
			{
				_folerPermCreator = value;
			}
		}
		/// <summary>
		/// 发送人-其他人在此文件夹中的文件的权限
		/// </summary>
		public int FilePermOthers
		{
			get
			{
				return _filePermOthers;
			}
			set
			{
				_filePermOthers = value;
			}
		}
		/// <summary>
		/// 发送人-其他人在此文件夹中的文件夹的权限
		/// </summary>
		public int FolerPermOthers
		{
			get
			{
				return _folerPermOthers;
			}
			set
			{
				_folerPermOthers = value;
			}
		}

		/// <summary>
		/// Since every field is an int, the copy shares nothing with the original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
