/*
 * Maps dms_fileconversioncore rows for NHibernate: a string key, a name, a server string, an
 * enabled number and a region number. DmsFileConversionCoreItemsDataEntity rows refer back to a
 * core through its CoreId value.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
		/// <summary>
		/// 表：dms_fileconversioncore
		/// </summary>
		[Serializable()]
		[Class(Table = "dms_fileconversioncore")]
		public class DmsFileConversionCoreDataEntity
		{			
			    #region Private Variables
			    /// <summary>
			    /// No Generator attribute is declared, so the key, up to 255 characters, is set by
			    /// the code that creates the row.
			    /// </summary>
			    private string _coreId;
			    /// <summary>
			    /// CoreName, CoreServer, Enabled and RegionId are marked NotNull, so generated
			    /// columns are NOT NULL and saving a null name or server fails.
			    /// </summary>
			    private string _coreName;
			    private string _coreServer;
			    private int _enabled;
			    private int _regionId;
			    #endregion
			
			/// <summary>
			/// 映射的字段：CoreId
			/// </summary>
			[Id(0, Name="CoreId", Column = "CoreId" , TypeType=typeof(string), Length = 255)]
			[Key(1)]			
			public virtual string CoreId
			{
			get { return _coreId; }
			set { _coreId = value; }
			}

			/// <summary>
			/// 映射的字段：CoreName
			/// </summary>
			[Property(Column = "CoreName", TypeType=typeof(string), Length = 255, NotNull=true)]				
			public virtual string CoreName
			{
			get { return _coreName; }
			set { _coreName = value; }
			}

			/// <summary>
			/// 映射的字段：CoreServer
			/// </summary>
			[Property(Column = "CoreServer", TypeType=typeof(string), Length = 255, NotNull=true)]				
			public virtual string CoreServer
			{
			get { return _coreServer; }
			set { _coreServer = value; }
			}

			/// <summary>
			/// 映射的字段：Enabled
			/// </summary>
			[Property(Column = "Enabled", TypeType=typeof(int), NotNull=true)]				
			public virtual int Enabled
			{
			get { return _enabled; }
			set { _enabled = value; }
			}

			/// <summary>
			/// 映射的字段：RegionId
			/// </summary>
			[Property(Column = "RegionId", TypeType=typeof(int), NotNull=true)]				
			public virtual int RegionId
			{
			get { return _regionId; }
			set { _regionId = value; }
			}

			}		
}
