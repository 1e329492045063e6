using System;


namespace MelvoZa.Region
{
    /// <summary>
    /// IP段
    /// </summary>
    [Serializable]
    public class PriroRo2RegionIpSegment
    {
        /// <summary>
        /// IP地址段编号
        /// </summary>
        public int IPSId { get; set; }
        /// <summary>
        /// 逻辑区域编号
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPSegment { get; set; }
    }
}
