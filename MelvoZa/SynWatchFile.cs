using System;
using System.Collections.Generic;

namespace MelvoZa
{
    /// <summary>
    /// 监控的变更文件
    /// </summary>
    [Serializable]
    public class SynWatchFile
    {
        /// <summary>
        /// 操作ID
        /// </summary>
        public string OpationID { get; set; }
        /// <summary>
        /// 监控类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 文件名 
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 路径 
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 父级编码
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// 相对路径 
        /// </summary>
        public string RelativePath { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime DateTime { get; set; }


        /// <summary>
        /// 第一位：文件Add操作，第二位：文件名称操作，第三位：文件标签操作，第四位：文件夹添加，第五位：文件夹删除，第六位：文件内容编辑
        /// </summary>
        public List<int> ConcernedType { get; set; }


        /// <summary>
        /// 旧文件名
        /// </summary>
        public string OldName { get; set; }

        /// <summary>
        /// 该文件版本ID
        /// </summary>
        public int FileVerId { get; set; }

        /// <summary>
        /// 文件编辑者
        /// </summary>
        public int FileModifyOperator { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// 文件更改时间
        /// </summary>
        public DateTime FileModifyTime { get; set; }

        /// <summary>
        /// 文件大小（加密）
        /// </summary>
        public long EncryptFileSize { get; set; }

        /// <summary>
        /// Renaming this property changes the serialized form. The class is [Serializable], so
        /// binary serialization stores the auto-property backing field under a name built from the
        /// property name. Data written under the old name would then no longer bind.
        /// </summary>
        public int fileIsolation { get; set; }

        /// <summary>
        /// 文件索引时间
        /// </summary>
        public DateTime indexTimeStamp { get; set; }
    }
}
