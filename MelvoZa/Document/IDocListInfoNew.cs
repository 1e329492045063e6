/*
 * Result shape for a document listing: typed DocInfoItemNew details, folder and file rows as
 * string-keyed dictionaries, and a settings dictionary. Settings starts as an empty dictionary,
 * while the three lists stay null until assigned.
 */
using MelvoZa.Document.DocInfo;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    public class IDocListInfoNew
    {
        /// <summary>
        /// 文件详细信息
        /// </summary>
        public List<DocInfoItemNew> InfoItems { get; set; }

        /// <summary>
        /// 文件夹结果集
        /// </summary>
        public List<Dictionary<string, object>> FoldersInfo { get; set; }

        /// <summary>
        /// 文件结果集
        /// </summary>
        public List<Dictionary<string, object>> FilesInfo { get; set; }

        /// <summary>
        /// settings
        /// </summary>
        public Dictionary<string, object> Settings { get; set; } = new Dictionary<string, object>();
    }
}
