using System;

namespace MelvoZa.Api.Document
{
    /// <summary>
    /// Minimal folder identity along with its parent.
    /// </summary>
    [Serializable]
    public class PriroRo2FolderBasicInfo
    {
        /// <summary>
        /// 文件夹Id
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 父文件夹Id
        /// </summary>
        public int ParentFolderId { get; set; }
    }
}
