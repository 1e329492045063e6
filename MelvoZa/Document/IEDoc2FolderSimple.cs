namespace MelvoZa.Document
{
    /// <summary>
    /// 智能解析-提供目录相关信息类
    /// </summary>
    public class IEDoc2FolderSimple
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
        /// 目录创建者ID
        /// </summary>
        public int FolderCreateOperator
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
        /// 目录路径
        /// </summary>
        public string FolderPath
        {
            get;
            set;
        }
        /// <summary>
        /// 目录类型
        /// </summary>
        public int FolderType
        {
            get;
            set;
        }

        /// <summary>
        /// 目录权限
        /// </summary>
        public int Permission { get; set; }
    }
}
