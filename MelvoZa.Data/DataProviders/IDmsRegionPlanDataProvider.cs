/*
 * Defines persistence for region plans keyed by int planId: delete, update, single and full reads,
 * a paged list, and a filtered query. SelectPage hands back one page and sets totalCount through
 * an out parameter.
 */
using MelvoZa.Data.DataEntities;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRegionPlanDataProvider
    {
        /// <summary>
        /// 根据主键（planId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int planId);
        /// <summary>
        /// 根据主键（planId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsRegionPlanDataEntity entity,int jobId);
        /// <summary>
        /// 根据主键（planId）读取一条记录
        /// </summary>
        DmsRegionPlanDataEntity SelectByPrimaryKeys(int planId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsRegionPlanDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 列表分页读取
        /// </summary>
        List<DmsRegionPlanDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount);

        /// <summary>
        /// Takes a where clause string, a sort order and a non-generic IDictionary named criterion
        /// together.
        /// </summary>
        List<DmsRegionPlanDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
    }
}
