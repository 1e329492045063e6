using MelvoZa.PermCtrl.DocPerm;

namespace MelvoZa.Api.PermCtrl.DocPerm
{
    /// <summary>
    /// 文档信息，最简洁的文档表示
    /// </summary>
    public class PermDocInfo
    {
        /// <summary>
        /// 要计算的权限的文档Id。默认值为0。
        /// </summary>
        public int DocId { set; get; }

        /// <summary>
        /// 要计算的权限的文档类型，文档类型表。默认值为0。
        /// </summary>
        public int DocType { set; get; }

        /// <summary>
        /// 要计算权限的文档路径
        /// </summary>
        public string DocPath { set; get; }

        /// <summary>
        /// 文件直接父文件夹Id，当文件权限次机方式为GetFilePermByFolderInherited
        /// </summary>
        public int DocParentId { set; get; }
        /// <summary>
        /// 创建者
        /// </summary>
        public int CreatorId { set; get; }

    }
}
