namespace MelvoZa.Document
{
    /// <summary>
    /// 文件版本操作信息类
    /// </summary>
    public class PriroRo2FileVerOperation
    {
        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId
        {
            get;
            set;
        }
        /// <summary>
        /// 该文件版本是否是当前文件版本
        /// </summary>
        public bool IsFileCurVer
        {
            get;
            set;
        }

        /// <summary>
        /// 该文件版本是否是最新的文件版本
        /// </summary>
        public bool IsFileLastVer
        {
            get;
            set;
        }

        /// <summary>
        /// 文件的物理存储文件名
        /// </summary>
        public string FilePhyStorageName
        {
            get;
            set;
        }

        /// <summary>
        /// 上一个文件版本ID
        /// </summary>
        public int OldFileVerId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件的版本号
        /// </summary>
        public int FileVerNum
        {
            get;
            set;
        }
        /// <summary>
        /// 版本文件子版本号
        /// </summary>
        public int FileSubVerNum
        {
            get;
            set;
        }
        /// <summary>
        /// 文件的类型
        /// </summary>
        public int FileType
        {
            get;
            set;
        }
        /// <summary>
        /// 文件的扩展名
        /// </summary>
        public string FileVerExtName
        {
            get;
            set;
        }
        /// <summary>
        /// 所属服务器
        /// </summary>
        public int RegionId
        {
            get;
            set;
        }
        /// <summary>
        /// 父级计算机路径
        /// </summary>
        public string ParentFolderNamePath { get; set; }
    }
}
