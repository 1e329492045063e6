/*
 * Maps each dms_fileStorageInfo row to an NHibernate entity through attributes. Each row links a
 * file version, a storage type and a region to a stored file name, a FileEntityId string and a
 * last read time. All properties are virtual so NHibernate can subclass the entity for lazy
 * proxies.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_fileStorageInfo table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_fileStorageInfo")]
	public class DmsFileStorageInfoDataEntity
	{
		/// <summary>
		/// The numbers 0 to 4 set the order in which the id, key, generator and its two parameters
		/// are written into the generated mapping. The native generator lets the database dialect
		/// choose how keys are produced, and the two params are handed to that generator.
		/// </summary>
		[IdAttribute(0,  Column = "id", Name = "Id", TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_fileStorageInfo")]
		[ParamAttribute(4, Name = "initial_value", Content = "4")]
		public virtual int Id { get; set; }

        [PropertyAttribute(Column="file_verId", TypeType = typeof(int), Index = "ix__dms_filestorageinfo___filestoragetype_fileverid,ix__dms_filestorageinfo__regionid_filestoragetype_fileverid,ix_lastreadtime_verid_filetype")]
		public virtual int FileVerId { get; set; }

		/// <summary>
		/// A property named in several comma-separated indexes joins each one. Properties that
		/// share an index name form one composite index, so ix_lastreadtime_verid_filetype spans
		/// file_verId, file_storageType and last_read_time.
		/// </summary>
		[PropertyAttribute(Column="file_storageType", TypeType = typeof(int), Index = "ix__dms_filestorageinfo___filestoragetype_fileverid,dms_filestorageinfo_storageType,ix__dms_filestorageinfo__regionid_filestoragetype_fileverid,ix__dms_filestorageinfo__regionid_filestoragetype,ix_lastreadtime_verid_filetype")]
		public virtual int FileStorageType { get; set; }

        [PropertyAttribute(Column = "file_name", TypeType = typeof(string))]
		public virtual string FileName { get; set; }

        [PropertyAttribute(Column = "fileEntity_id", Index = "dms_filestorageinfo_entityid")]
		public virtual string FileEntityId { get; set; }

        [PropertyAttribute(Column = "region_id", Index = "ix__dms_filestorageinfo__regionid_filestoragetype_fileverid,ix__dms_filestorageinfo__regionid_filestoragetype")]
		public virtual int RegionId { get; set; }

        /// <summary>
        /// 最后读取时间
        /// </summary>
        [PropertyAttribute(Column = "last_read_time", TypeType = typeof(System.DateTime), Index = "ix_lastreadtime_verid_filetype")]
        public virtual System.DateTime LastReadTime { get; set; }
    }
}
