namespace MelvoZa.Document
{
    /// <summary>
    /// A reduced file view. Fields of IEDoc2File that are not listed here are absent, so code that
    /// needs them has to load the full object.
    /// </summary>
    public class IEDoc2FileSimple
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        public int FileCreateOperator { get; set; }

        /// <summary>
        /// 当前版本Id
        /// </summary>
        public int FileCurVerId { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        public int Permission { get; set; }

        /// <summary>
        /// 文件类型  0： 文件   1：附件
        /// </summary>
        public int FileType { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string FileCurVerNumStr { get; set; }
    }
}
