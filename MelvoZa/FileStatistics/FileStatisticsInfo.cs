using MelvoZa.FDFS;
using System;

namespace MelvoZa.FileStatistics
{
    /// <summary>
    /// 文件统计信息
    /// </summary>
    [Serializable]
    public class FileStatisticsInfo : PriroRo2FileEntityInfo
    {
        /// <summary>
        /// 区域名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 文件实体名称
        /// </summary>
        public string FileEntityName { get; set; }

        /// <summary>
        /// 占用空间展示大小
        /// </summary>
        public string DisplaySaveSpace { get; set; }
        /// <summary>
        /// 文件大小展示大小
        /// </summary>
        public string DisplayFileSize { get; set; }
    }
}
