/*
 * Defines delete, update, single-row read and full read for region records keyed by an int
 * regionId.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// UpdateByPrimaryKeys takes only the entity, so the regionId to update must travel inside it;
    /// the SelectAll flag is named isSortDesc.
    /// </summary>
    public interface IDmsRegionDataProvider
    {
        /// <summary>
        /// 根据主键（regionId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int regionId);
        /// <summary>
        /// 根据主键（regionId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsRegionDataEntity entity);
        /// <summary>
        /// 根据主键（regionId）读取一条记录
        /// </summary>
        DmsRegionDataEntity SelectByPrimaryKeys(int regionId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsRegionDataEntity> SelectAll(bool isSortDesc);
    }
}
