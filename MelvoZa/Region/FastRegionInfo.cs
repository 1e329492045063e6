namespace MelvoZa.Region
{
    /// <summary>
    /// 速度快的逻辑区域的具体信息
    /// </summary>
    public class FastRegionInfo
    {
        /// <summary>
        /// 区域编号
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// 速度值 数值越小速度越快
        /// </summary>
        public int? Speed { get; set; }

        /// <summary>
        /// 字符串显示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null Speed prints as nothing, for example "RegionId=3,Speed=".
            return "RegionId=" + this.RegionId + ",Speed=" + this.Speed;
        }
    }
}
