using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fileContentIndex
	/// </summary>
	[Serializable()]
    public class DmsFileContentIndexDataEntity
    {
        /// <summary>
        /// 映射的字段：file_ver_id
        /// </summary>
        public virtual int FileVerId { get; set; }

        /// <summary>
        /// 映射的字段：instance_id
        /// </summary>
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 映射的字段：index_dir_id
        /// </summary>
        public virtual int IndexDirId { get; set; }

        /// <summary>
        /// 映射的字段：index_file_name
        /// </summary>
        public virtual string IndexFileName { get; set; }

        /// <summary>
        /// 映射的字段：index_state
        /// </summary>
        public virtual int IndexState { get; set; }

        /// <summary>
        /// 映射的字段：index_content
        /// </summary>
        public virtual string IndexContent { get; set; }
    }
}
