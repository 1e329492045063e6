namespace MelvoZa.Log
{
    using System;

    /// <summary>
    /// 归档记录
    /// </summary>
    public class ArchiveRecordModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 版本ID
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// 密集ID
        /// </summary>
        public int StorageId { get; set; }

        /// <summary>
        /// 介质名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 存储键
        /// </summary>
        public string FileKey { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 归档范围 <see cref="PriroRo2ArchiveTypeEnum"/>
        ///  0：文档调卷
        ///  1：柜
        ///  2：库
        ///  3：全部
        /// </summary>
        public int ArchiveType { get; set; }

        /// <summary>
        /// 是否为隐藏目录
        /// </summary>
        public bool HideFolder { get; set; }
    }
}
