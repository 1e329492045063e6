using System;

namespace MelvoZa.UnionSync.Core.Model
{
    /// <summary>
    /// A single change record. Type and ObjectType are kept as raw ints; UnionUtil treats an
    /// ObjectType of 2 as a file.
    /// </summary>
    public class DiffObject
    {
        /// <summary>
        /// 同步唯一编码
        /// </summary>
        public string OpationID { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 消息发送时间
        /// </summary>
        public DateTime MessageTime { get; set; }

        /// <summary>
        /// 文档id
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// 文档路径
        /// </summary>
        public string ObjectPath { get; set; }

        /// <summary>
        /// 文档类型
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// 父文件夹id
        /// </summary>
        public int ParentFolderId { get; set; }

        /// <summary>
        /// 父文件夹名称
        /// </summary>
        public string ParentFolderName { get; set; }

        /// <summary>
        /// 相对路径
        /// </summary>
        public string RelativePath { get; set; }

        /// <summary>
        /// 旧文件/目录名称
        /// </summary>
        public string OldName { get; set; }

    }
}
