/*
 * Maps dms_fileconversioncoreitems rows, each linking one convert type to a conversion core. The
 * link is the plain string CoreId with no association mapping, so a core's items are found by
 * querying on that value.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
		/// <summary>
		/// 表：dms_fileconversioncoreitems
		/// </summary>
		[Serializable()]
		[Class(Table = "dms_fileconversioncoreitems")]
		public class DmsFileConversionCoreItemsDataEntity
		{			
			    #region Private Variables
			    /// <summary>
			    /// A string key of up to 50 characters, set before saving since no Generator is
			    /// declared.
			    /// </summary>
			    private string _coreItemId;
			    /// <summary>
			    /// Its length of 255 matches DmsFileConversionCoreDataEntity.CoreId, so any core
			    /// key fits here.
			    /// </summary>
			    private string _coreId;
			    private string _convertType;
			    #endregion
			
			/// <summary>
			/// 映射的字段：CoreItemId
			/// </summary>
			[Id(0, Name="CoreItemId", Column = "CoreItemId" , TypeType=typeof(string), Length = 50)]
			[Key(1)]			
			public virtual string CoreItemId
			{
			get { return _coreItemId; }
			set { _coreItemId = value; }
			}

			/// <summary>
			/// 映射的字段：CoreId
			/// </summary>
			[Property(Column = "CoreId", TypeType=typeof(string), Length = 255, NotNull=true)]				
			public virtual string CoreId
			{
			get { return _coreId; }
			set { _coreId = value; }
			}

			/// <summary>
			/// 映射的字段：ConvertType
			/// </summary>
			[Property(Column = "ConvertType", TypeType=typeof(string), Length = 255, NotNull=true)]				
			public virtual string ConvertType
			{
			get { return _convertType; }
			set { _convertType = value; }
			}

			}		
}
