using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Index state of one folder (dms_folderIndex).
	/// </summary>
	[Serializable]
	[Class(Table = "dms_folderIndex")]
	public class DmsFolderIndexDataEntity
	{
        #region Persistent Properties
        /// <summary>
        /// 文件夹Id
        /// </summary>
        [Id(0, Name = "FolderId", Column = "folder_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "assigned")]
        public virtual int FolderId { get; set; }

        /// <summary>
        /// 应用实例Id
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 索引所在的目录Id
        /// </summary>
        [Property(Column = "index_dir_id", TypeType = typeof(int))]
        public virtual int IndexDirId { get; set; }

        /// <summary>
        /// 索引文件名
        /// </summary>
        [Property(Column = "index_fileName", TypeType = typeof(string))]
        public virtual string IndexFileName { get; set; }

        /// <summary>
        /// 索引状态
        /// </summary>
        [Property(Column = "index_state", TypeType = typeof(int))]
        public virtual int IndexState { get; set; }
        #endregion
	}
}
