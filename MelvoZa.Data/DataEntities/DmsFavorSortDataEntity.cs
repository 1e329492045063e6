/*
 * Maps one row of dms_favorsort for NHibernate: a generated int key, a large data string, a name
 * of up to 64 characters, a type number and a user id. Its FsId is the value that
 * DmsFavorDataEntity rows store in their own FsId.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_favorsort
	/// </summary>
	[Serializable()]
	[Class(Table = "dms_favorsort")]
	public class DmsFavorSortDataEntity
	{			
		    #region Private Variables
		    /// <summary>
		    /// Generated on insert by the native generator, which uses the S_dms_favorsort sequence
		    /// where the database dialect works with sequences.
		    /// </summary>
		    private int _fsId;
		    /// <summary>
		    /// Mapped with the StringClob type and a length of 20000, so it is stored as large text
		    /// rather than as a sized string column like the name.
		    /// </summary>
		    private string _fsData;
		    private string _fsName;
		    private int _fsType;
		    private int _userId;
		    #endregion

			/// <summary>
			/// 映射的字段：fs_id
			/// </summary>
			[Id(0, Name="FsId", Column = "fs_id" , TypeType=typeof(int))]
			[Key(1)]
			[Generator(2, Class = "native")]
            [Param(3, Name = "sequence_name", Content = "S_dms_favorsort")]
			public virtual int FsId
			{
			get { return _fsId; }
			set { _fsId = value; }
			}

			/// <summary>
			/// 映射的字段：fs_data
			/// </summary>
			[Property(Column = "fs_data", Type="StringClob", Length = 20000)]				
			public virtual string FsData
			{
			get { return _fsData; }
			set { _fsData = value; }
			}

			/// <summary>
			/// 映射的字段：fs_name
			/// </summary>
			[Property(Column = "fs_name", TypeType=typeof(string), Length = 64)]				
			public virtual string FsName
			{
			get { return _fsName; }
			set { _fsName = value; }
			}
			/// <summary>
			/// 映射的字段：fs_type
			/// </summary>
			[Property(Column = "fs_type", TypeType=typeof(int))]				
			public virtual int FsType
			{
			get { return _fsType; }
			set { _fsType = value; }
			}
			/// <summary>
			/// 映射的字段：user_id
			/// </summary>
			[Property(Column = "user_id", TypeType=typeof(int))]				
			public virtual int UserId
			{
			get { return _userId; }
			set { _userId = value; }
			}
		}
}
