/*
 * Defines storage of IP address segments keyed by int ipsId, plus a lookup of the segments for one
 * regionId.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRegionIpSegmentDataProvider
    {
        /// <summary>
        /// Insert returns an untyped object, while the delete and update members return void.
        /// </summary>
        object Insert(DmsRegionIpSegmentDataEntity entity);

        /// <summary>
        /// 根据主键（ipsId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int ipsId);
        /// <summary>
        /// 根据主键（ipsId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsRegionIpSegmentDataEntity entity);
        /// <summary>
        /// 根据主键（ipsId）读取一条记录
        /// </summary>
        DmsRegionIpSegmentDataEntity SelectByPrimaryKeys(int ipsId);

        /// <summary>
        /// 根据地域解析规则ID查询其对应的IP地址段
        /// </summary>
        List<DmsRegionIpSegmentDataEntity> SelectByRegionId(int regionId);
    }
}
