#region Using directives

using System;
using System.Xml.Serialization;
using MelvoZa.Data.DataProviders;

#endregion

namespace MelvoZa.Document.Iso
{
    /// <summary>
    /// 告知单草稿箱类型(创建, 修改, 删除)
    /// </summary>
    [Serializable]
    public class IsoDraft
    {
        public IsoDraft()
        {
        }

        /// <summary>
        /// IsoDraft表的自动ID
        /// </summary>
        public int DraftId { get; set; }

        /// <summary>
        /// 告知单全景图编号
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 文件名称(MELVOZA Web方法添加字段)
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// 告知单编号(对应IsoInfo表)
        /// </summary>
        public int IsoFileId { get; set; }

        /// <summary>
        /// 告知单文件名称(MELVOZA Web方法添加字段)
        /// </summary>
        public String IsoFileName { get; set; }

        /// <summary>
        /// 文件最近一版本文件名称(MELVOZA Web方法添加字段)
        /// </summary>
        public String LastIsoFileName { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileTypeExts { get; set; }

        /// <summary>
        /// 文件最近一版本文件类型
        /// </summary>
        public string LastFileTypeExts { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public String CreateUserName { get; set; }

        /// <summary>
        /// 项目空间Id
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 项目空间的名称(MELVOZA Web方法添加字段)
        /// </summary>
        public String FolderName { get; set; }

        /// <summary>
        /// 草稿类型
        /// 1 - 创建
        /// 2 - 修改(原稿)
        /// 3 - 修改(新稿)
        /// </summary>
        public int DraftType { get; set; }

        /// <summary>
        /// 创建草稿者
        /// </summary>
        public int DraftOperator { get; set; }

        /// <summary>
        /// 草稿创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 作废/变更/版本续订原因(变更日志描述)
        /// </summary>
        public string DraftDes { get; set; }

        /// <summary>
        /// 是否是可扩展编辑
        /// </summary>
        public bool IsExtEdit { get; set; }

        /// <summary>
        /// 是否可以在线编辑
        /// </summary>
        public bool IsOnlineEdit { get; set; }

        /// <summary>
        /// 可否下载或在线编辑或扩展编辑
        /// </summary>
        public bool IsFileCanDownOronlineEditOrExtEdit { get; set; }
    }
}
