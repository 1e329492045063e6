/*
 * Adds to the base list info the item's parent path, excluding the item's own name.
 */
namespace MelvoZa.UnionSync.Core.Model
{
    public class DocListInfo : MelvoZa.Document.IDocListInfo
    {
        /// <summary>
        /// 文件/文件夹绝对路径，不包含文件名称/文件夹名称
        /// </summary>
        public string ThisFullPath { get; set; }
    }
}
