using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// No mapping attributes here; the class only carries index state in memory.
	/// </summary>
	[Serializable]
	public class DmsFolderIndexDataEntity
	{
        #region Persistent Properties
        /// <summary>
        /// 文件夹Id
        /// </summary>
        public virtual int FolderId { get; set; }

        /// <summary>
        /// 应用实例Id
        /// </summary>
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 索引所在的目录Id
        /// </summary>
        public virtual int IndexDirId { get; set; }

        /// <summary>
        /// 索引文件名
        /// </summary>
        public virtual string IndexFileName { get; set; }

        /// <summary>
        /// 索引状态
        /// </summary>
        public virtual int IndexState { get; set; }
        #endregion
	}
}
