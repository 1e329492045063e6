using MessagePack;
using System;

namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// Query for one page of an enterprise library's top-level folders. MessagePackObject(true)
    /// keys members by property name, so renaming a property breaks compatibility with existing
    /// serialized data.
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class SearchEnterpriseLibRootFolderDto
    {
        /// <summary>
        /// 页号
        /// </summary>
        public int PageNum { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField { get; set; }

        /// <summary>
        /// 是否降序
        /// </summary>
        public bool SortDesc { get; set; }
    }
}
