using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fileContentIndex
	/// </summary>
	[Serializable()]
	[Class(Table = "dms_fileContentIndex")]
    public class DmsFileContentIndexDataEntity
    {
        /// <summary>
        /// 映射的字段：fileVer_id
        /// </summary>
        [Id(0, Name = "FileVerId", Column = "fileVer_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "assigned")]
        public virtual int FileVerId { get; set; }

        /// <summary>
        /// 映射的字段：instance_id
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 映射的字段：index_dir_id
        /// </summary>
        [Property(Column = "index_dir_id", TypeType = typeof(int))]
        public virtual int IndexDirId { get; set; }

        /// <summary>
        /// 映射的字段：index_fileName
        /// </summary>
        [Property(Column = "index_fileName", TypeType = typeof(string))]
        public virtual string IndexFileName { get; set; }

        /// <summary>
        /// 映射的字段：index_state
        /// </summary>
        [Property(Column = "index_state", TypeType = typeof(int))]
        public virtual int IndexState { get; set; }

        /// <summary>
        /// 映射的字段：index_content
        /// </summary>
        [Property(Column = "index_content", TypeType = typeof(string))]
        public virtual string IndexContent { get; set; }
    }
}
