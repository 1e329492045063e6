/*
 * Declares storage operations for index core records, keyed by an integer core id, with group
 * delete and listing by site id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsIndexcoreDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        object Insert(DmsIndexcoreDataEntity entity);

        void DeleteByPrimaryKeys(int coreId);
        void DeleteBySiteId(int siteId);

        /// <summary>
        /// 更新
        /// </summary>
        void UpdateByPrimaryKeys(DmsIndexcoreDataEntity entity);

        /// <summary>
        /// 查询
        /// </summary>
        DmsIndexcoreDataEntity SelectByPrimaryKeys(int coreId);
        /// <summary>
        /// Returns the cores of one site as a List rather than a single entity.
        /// </summary>
        List<DmsIndexcoreDataEntity> SelectBySiteId(int siteId);
    }
}
