/*
 * Maps rows of table dms_curFileIndex through NHibernate mapping attributes, keyed by FileId
 * alone; properties are virtual so NHibernate can proxy them.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Has the same fields as DmsCurFileContentIndexDataEntity plus IndexCount.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_curFileIndex")]
    public class DmsCurFileIndexDataEntity
    {
        /// <summary>
        /// NHibernate never generates FileId because the generator is assigned, so the caller sets
        /// it before a save, and two entities with equal FileId refer to the same row.
        /// </summary>
        [Id(0, Name = "FileId", Column = "file_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "assigned")]
        public virtual int FileId { get; set; }
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }
        [Property(Column = "index_dir_id", TypeType = typeof(int))]
        public virtual int IndexDirId { get; set; }
        [Property(Column = "index_fileName", TypeType = typeof(string))]
        public virtual string IndexFileName { get; set; }
        [Property(Column = "index_state", TypeType = typeof(int))]
        public virtual int IndexState { get; set; }
        [Property(Column = "index_content", TypeType = typeof(string))]
        public virtual string IndexContent { get; set; }
        [Property(Column = "index_count", TypeType = typeof(int))]
        public virtual int IndexCount { get; set; }
    }
}
