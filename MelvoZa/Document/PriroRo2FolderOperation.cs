namespace MelvoZa.Document
{
    /// <summary>
    /// 目录操作信息类
    /// </summary>
    public class PriroRo2FolderOperation
    {
        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录创建操作员ID
        /// </summary>
        public int FolderCreateOperator
        {
            get;
            set;
        }
        /// <summary>
        /// 目录路径
        /// </summary>
        public string FolderPath
        {
            get;
            set;
        }
        /// <summary>
        /// 父目录ID
        /// </summary>
        public int ParentFolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName
        {
            get;
            set;
        }
        /// <summary>
        /// 新文件目录GUID
        /// </summary>
        public string NewFolderGuid { get; set; }

        /// <summary>
        /// 新文件目录ID
        /// </summary>
        public int NewFolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 新文件目录路径
        /// </summary>
        public string NewFolderPath { get; set; }

        /// <summary>
        /// 新目录父级ID
        /// </summary>
        public int NewParentFolderId { get; set; }
        /// <summary>
        /// 父级计算机路径
        /// </summary>
        public string ParentFolderNamePath { get; set; }

    }
}
