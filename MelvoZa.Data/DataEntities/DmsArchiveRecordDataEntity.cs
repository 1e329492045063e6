/*
 * Maps one row of dms_archiverecord through NHibernate attributes, holding a region and storage
 * id, a file name and key, a creation time, an archive type number and a hideFolder flag. Column
 * names come from each Column value, so renaming a property leaves the database column unchanged.
 * No string column sets a length, so a generated schema uses the library's default size.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsArchiveRecordDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_archiverecord")]
    public class DmsArchiveRecordDataEntity
   {

        /// <summary>
        /// Id's key.    
        /// </summary>
        [Id(0, Name="Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        public virtual int Id
        {
            // The native generator gets no sequence name here, so on sequence-based dialects
            // NHibernate uses its default sequence.
            get;set;
         }
		
        /// <summary>
        /// RegionId's key.    
        /// </summary>
        [Property(Column = "region_id", TypeType = typeof(int))]
        public virtual int RegionId
        {
            get;set;
         }
		
        /// <summary>
        /// StorageId's key.    
        /// </summary>
        [Property(Column = "storage_id", TypeType = typeof(int))]
        public virtual int StorageId
        {
            get;set;
         }
		
        /// <summary>
        /// FileName's key.    
        /// </summary>
        [Property(Column = "file_name", TypeType = typeof(string))]
        public virtual string FileName
        {
            get;set;
         }
		
        /// <summary>
        /// FileKey's key.    
        /// </summary>
        [Property(Column = "file_key", TypeType = typeof(string))]
        public virtual string FileKey
        {
            get;set;
         }
		
        /// <summary>
        /// CreateTime's key.    
        /// </summary>
        [Property(Column = "create_time", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime
        {
            get;set;
         }
		
        /// <summary>
        /// ArchiveType's key.    
        /// </summary>
        [Property(Column = "archive_type", TypeType = typeof(int))]
        public virtual int ArchiveType
        {
            get;set;
         }
		
        /// <summary>
        /// HideFolder's key.    
        /// </summary>
        [Property(Column = "hideFolder", TypeType = typeof(bool))]
        public virtual bool HideFolder
        {
            // The column name hideFolder is camelCase while the others are snake_case; it must
            // match the database exactly as written.
            get;set;
         }
    }
}
