/*
 * Defines share records keyed by int shareId: insert, delete, update with an explicit key, key and
 * full reads, and a filtered query.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsShareDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsShareDataEntity entity);
        /// <summary>
        /// 根据主键（shareId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int shareId);
        /// <summary>
        /// 根据主键（shareId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsShareDataEntity entity, int shareId);
        /// <summary>
        /// 根据主键（shareId）读取一条记录
        /// </summary>
        DmsShareDataEntity SelectByPrimaryKeys(int shareId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsShareDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Takes a where clause, a sort order and a non-generic IDictionary named criterion, the
        /// same shape as the region plan and file relation queries.
        /// </summary>
        List<DmsShareDataEntity> Select(string whereCause, string sortOrder, System.Collections.IDictionary criterion);
    }
}
