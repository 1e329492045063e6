namespace MelvoZa.Document
{
    /// <summary>
    /// 文件操作信息类
    /// </summary>
    public class PriroRo2FileOperation
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件创建者ID
        /// </summary>
        public int FileCreateOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 文件的父目录ID
        /// </summary>
        public int ParentFolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 当前版本ID
        /// </summary>
        public int FileCurVerId
        {
            get;
            set;
        }
        /// <summary>
        /// 最终版本ID
        /// </summary>
        public int FileLastVerId
        {
            get;
            set;
        }
        //新文件GUID
        public string NewFileGuid { get; set; }
        /// <summary>
        /// 新文件ID
        /// </summary>
        public int NewFileId { get; set; }
        /// <summary>
        /// 新文件版本Id
        /// </summary>
        public int NewFileVerId { get; set; }
        /// <summary>
        /// 新文件的父目录
        /// </summary>
        public int NewParentFolderId { get; set; }

        /// <summary>
        /// 新文件的路径
        /// </summary>
        public string NewFilePath { get; set; }
        /// <summary>
        /// 操作后文件备份的物理存储文件名
        /// </summary>
        public string NewFileCurCode { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public int FileCurSize { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public int FileType { get; set; }
        /// <summary>
        /// 父级计算机路径
        /// </summary>
        public string ParentFolderNamePath { get; set; }
    }
}
