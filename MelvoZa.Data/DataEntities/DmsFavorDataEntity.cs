/*
 * Maps one row of dms_favor for NHibernate: a generated int key, the id of a favour sort, a data
 * string of up to 4000 characters, a name, a type number and a user id. FsId holds a
 * DmsFavorSortDataEntity key as a plain int with no association mapping, so joins between the two
 * tables are written in queries. Properties are virtual so NHibernate can proxy them.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_favor
	/// </summary>
	[Serializable()]
	[Class(Table = "dms_favor")]
	public class DmsFavorDataEntity
	{			
		    #region Private Variables
		    /// <summary>
		    /// Filled in on insert by the native generator. On databases that use sequences it
		    /// draws from S_dms_favor; otherwise the column's identity supplies it.
		    /// </summary>
		    private int _fvId;
		    private int _fsId;
		    private string _fvData;
		    private string _fvName;
		    private int _fvType;
		    private int _userId;
		    #endregion

			/// <summary>
			/// 映射的字段：fv_id
			/// </summary>
			[Id(0, Name="FvId", Column = "fv_id" , TypeType=typeof(int))]
			[Key(1)]
            [Generator(2, Class = "native")]
            [Param(3,Name = "sequence_name", Content = "S_dms_favor")]
			public virtual int FvId
			{
			get { return _fvId; }
			set { _fvId = value; }
			}

			/// <summary>
			/// 映射的字段：fs_id
			/// </summary>
			[Property(Column = "fs_id", TypeType=typeof(int))]				
			public virtual int FsId
			{
			get { return _fsId; }
			set { _fsId = value; }
			}

			/// <summary>
			/// 映射的字段：fv_data
			/// </summary>
            [Property(Column = "fv_data", TypeType = typeof(string), Length = 4000)]				
			public virtual string FvData
			{
			get { return _fvData; }
			set { _fvData = value; }
			}

			/// <summary>
			/// 映射的字段：fv_name
			/// </summary>
			[Property(Column = "fv_name", TypeType=typeof(string), Length = 255)]				
			public virtual string FvName
			{
			get { return _fvName; }
			set { _fvName = value; }
			}
			/// <summary>
			/// 映射的字段：fv_type
			/// </summary>
			[Property(Column = "fv_type", TypeType=typeof(int))]				
			public virtual int FvType
			{
			get { return _fvType; }
			set { _fvType = value; }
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
