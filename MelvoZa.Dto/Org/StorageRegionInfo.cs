using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// RegionServer holds an IP address as a string and RegionPort is a plain int; neither is
    /// validated here.
    /// </summary>
    [Serializable]
    public class StorageRegionInfo
    {
        /// <summary>
        /// 实例ID
        /// </summary>
        public int InstanceId { get; set; }
        /// <summary>
        /// 区域ID
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 区域端口号
        /// </summary>
        public int RegionPort { get; set; }
        /// <summary>
        /// 区域服务器IP地址
        /// </summary>
        public string RegionServer { get; set; }
        /// <summary>
        /// 区域类型
        /// </summary>
        public RegionTypes RegionType { get; set; }
    }
}
