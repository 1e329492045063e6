using MelvoZa.Region;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// 有关存储域ip域的业务接口
    /// </summary>
    public interface IRegionIpSegmentManagement : IBaseManagement
    {
        /// <summary>
        /// 增加存储域ip域
        /// </summary>
        int CreateRegionIpSegment(string token, PriroRo2RegionIpSegment priroro2RegionIpSegment, out int ipsId);

        /// <summary>
        /// 根据ipsId修改存储域ip域
        /// </summary>
        int UpdateRegionIpSegmentById(string token, PriroRo2RegionIpSegment priroro2RegionIpSegment);

        /// <summary>
        /// 根据ipsId删除存储域ip域
        /// </summary>
        int DeleteRegionIpSegmentById(string token, int ipsId);

        /// <summary>
        /// 根据regionId获取存储域ip域集合
        /// </summary>
        int GetRegionIpSegmentByRegionId(int regionId, out IList<PriroRo2RegionIpSegment> regionIpSegmentList);

        /// <summary>
        /// 根据ipsId获取存储域ip域
        /// </summary>
        int GetRegionIpSegmentById(int ipsId, out PriroRo2RegionIpSegment priroro2RegionIpSegment);
    }
}
