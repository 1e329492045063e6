using System;

namespace MelvoZa.WorkFlow
{
    /// <summary>
    /// 更改文件映射关系类
    /// </summary>
    [Serializable]
    public class MWProcessDocuments
    {
        /// <summary>
        /// Defaults to 0 when not assigned, so this field alone cannot tell an unsaved mapping from
        /// one whose stored id is 0.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 流程实例编码
        /// </summary>
        public string Inc_id { get; set; }

        /// <summary>
        /// 流程处理类型
        /// </summary>
        public int ProcessType { get; set; }


        /// <summary>
        /// 新文件编码
        /// </summary>
        public int NewFileID { get; set; }

        /// <summary>
        /// 老文件编码
        /// </summary>
        public int OldFileID { get; set; }

        /// <summary>
        /// 处理者编码
        /// </summary>
        public int ProccessUserID { get; set; }

        /// <summary>
        /// 新文件名
        /// </summary>
        public string NewFileName { get; set; }

        /// <summary>
        /// 文件目录
        /// </summary>
        public int FolderID { get; set; }
        /// <summary>
        /// 处理方式，每个文件都一样
        /// </summary>
        public string Strategy { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
