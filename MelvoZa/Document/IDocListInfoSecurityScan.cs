/*
 * Result of a security scan listing, with simplified folder and file entries and a totalCount.
 * Both lists are null and totalCount is 0 until assigned.
 */
using System.Collections.Generic;

namespace MelvoZa.Document
{
    public class IDocListInfoSecurityScan
    {
        /// <summary>
        /// 文件夹结果集
        /// </summary>
        public List<IEDoc2FolderSecurityScanSimple> FoldersInfo { get; set; }

        /// <summary>
        /// 文件结果集
        /// </summary>
        public List<IEDoc2FileSecurityScanSimple> FilesInfo { get; set; }

        /// <summary>
        /// totalCount
        /// </summary>
        public int totalCount { get; set; }
    }
}
