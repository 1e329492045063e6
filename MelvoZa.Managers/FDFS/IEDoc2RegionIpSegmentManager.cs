using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// 地区IP段管理层
    /// </summary>
    public interface IEDoc2RegionIpSegmentManager
    {
        /// <summary>
        /// 添加地层IP段
        /// </summary>
        /// <param name="dataEntity">数据实体</param>
        /// <returns></returns>
        int Create(DmsRegionIpSegmentDataEntity dataEntity);

        /// <summary>
        /// 获取IP段信息
        /// </summary>
        /// <param name="ipsId">地区IP段ID</param>
        /// <param name="dataEntity">数据实体</param>
        /// <returns></returns>
        int GetById(int ipsId, out DmsRegionIpSegmentDataEntity dataEntity);

        /// <summary>
        /// 更新地区IP段
        /// </summary>
        /// <param name="dataEntity">数据实体</param>
        /// <returns></returns>
        int Update(DmsRegionIpSegmentDataEntity dataEntity);

        /// <summary>
        /// 删除地区IP段
        /// </summary>
        /// <param name="ipsId">地区IP段ID</param>
        /// <returns></returns>
        int Remove(int ipsId);

        /// <summary>
        /// 获取Region IpSegment List
        /// </summary>
        /// <param name="regionId">地区ID</param>
        /// <param name="dataEntityList">实体列表</param>
        /// <returns></returns>
        int GetByRegionId(int regionId, out List<DmsRegionIpSegmentDataEntity> dataEntityList);
    }
}
