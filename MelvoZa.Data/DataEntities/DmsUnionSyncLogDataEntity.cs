/*
 * Maps the dms_unionsynclog table, one logged sync of a file per row. A row holds the file and
 * folder names on both sides, the server, the start and end times, and an integer result with a
 * short message. It links to files only through the plain FileId column.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// dms_unionsynclog
    /// </summary>
    [Serializable]
    [Class(Table = "dms_unionsynclog")]
    public partial class DmsUnionSyncLogDataEntity
    {
        [Id(0, Name = "Id", TypeType = typeof(int), Column = "id")]
        [Key(1)]
        [Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_unionsynclog")]
        public virtual int Id { get; set; }
        [Property(Name = "FileId", TypeType = typeof(int), Column = "file_id")]
        public virtual int FileId { get; set; }
        /// <summary>
        /// Name columns are sized at 255 characters, but OpMessage only at 50, so schema export
        /// makes a much narrower column for the message.
        /// </summary>
        [Property(Name = "FileName", TypeType = typeof(string), Column = "file_name", Length = 255)]
        public virtual string FileName { get; set; }
        [Property(Name = "FolderName", TypeType = typeof(string), Column = "folder_name", Length = 255)]
        public virtual string FolderName { get; set; }
        [Property(Name = "SyncServer", TypeType = typeof(string), Column = "sync_server", Length = 50)]
        public virtual string SyncServer { get; set; }
        [Property(Name = "SyncFolderName", TypeType = typeof(string), Column = "sync_foldername", Length = 255)]
        public virtual string SyncFolderName { get; set; }
        /// <summary>
        /// Both times are non-nullable, so a row saved before SyncEndTime is set writes
        /// DateTime.MinValue rather than NULL.
        /// </summary>
        [Property(Name = "SyncStartTime", TypeType = typeof(DateTime), Column = "sync_starttime")]
        public virtual DateTime SyncStartTime { get; set; }
        [Property(Name = "SyncEndTime", TypeType = typeof(DateTime), Column = "sync_endtime")]
        public virtual DateTime SyncEndTime { get; set; }
        /// <summary>
        /// OpResult is a bare int, and the mapping gives its values no meaning.
        /// </summary>
        [Property(Name = "OpResult", TypeType = typeof(int), Column = "op_result")]
        public virtual int OpResult { get; set; }
        [Property(Name = "OpMessage", TypeType = typeof(string), Column = "op_message", Length = 50)]
        public virtual string OpMessage { get; set; }
        [Property(Name = "SyncFileName", TypeType = typeof(string), Column = "sync_filename", Length = 255)]
        public virtual string SyncFileName { get; set; }
    }
}
