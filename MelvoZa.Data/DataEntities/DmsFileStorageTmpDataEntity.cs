/*
 * Maps dms_filestorageinfo_tmp with the same file version, storage type, file name, entity id and
 * region columns as dms_fileStorageInfo, but without a last read time. It uses its own sequence
 * name and its own index names.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_filestorageinfo_tmp table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_filestorageinfo_tmp")]
	public class DmsFileStorageTmpDataEntity
	{

		[IdAttribute(0,  Column = "id", Name = "Id", TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_fileStorageInfo_tmp")]
		[ParamAttribute(4, Name = "initial_value", Content = "4")]
		public virtual int Id { get; set; }

        /// <summary>
        /// Both index names here include this column. Each one is also named on FileStorageType,
        /// and the region one is also named on RegionId, so each becomes a composite index over
        /// those columns.
        /// </summary>
        [PropertyAttribute(Column="file_verId", TypeType = typeof(int), Index = "ix_dms_filestorageinfo_tmp_filestoragetype_fileverid,ix_dms_filestorageinfo_tmp_regionid_filestoragetype_fileverid")]
		public virtual int FileVerId { get; set; }

		[PropertyAttribute(Column="file_storageType", TypeType = typeof(int), Index = "ix_dms_filestorageinfo_tmp_filestoragetype_fileverid,dms_filestorageinfo_tmp_storageType,ix_dms_filestorageinfo_tmp_regionid_filestoragetype_fileverid,ix_dms_filestorageinfo_tmp_regionid_filestoragetype")]
		public virtual int FileStorageType { get; set; }

		[PropertyAttribute(Column="file_name", TypeType = typeof(string))]
		public virtual string FileName { get; set; }

        /// <summary>
        /// No TypeType is given here, so NHibernate infers the string type from the property by
        /// reflection. The column is indexed alone under dms_filestorageinfo_tmp_entityid.
        /// </summary>
        [PropertyAttribute(Column = "fileEntity_id", Index = "dms_filestorageinfo_tmp_entityid" )]
		public virtual string FileEntityId { get; set; }

        [PropertyAttribute(Column = "region_id", Index = "ix_dms_filestorageinfo_tmp_regionid_filestoragetype_fileverid,ix_dms_filestorageinfo_tmp_regionid_filestoragetype")]
		public virtual int RegionId { get; set; }
    }
}
