/*
 * Defines localized string resources keyed by the triple instanceId, srName and langCode: insert,
 * delete, update and key read, a lookup by name, a full read and two existence checks.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsStringResourceDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsStringResourceDataEntity entity);
        /// <summary>
        /// 根据主键（instanceId,srName,langCode）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int instanceId, string srName, string langCode);
        /// <summary>
        /// 根据主键（instanceId,srName,langCode）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsStringResourceDataEntity entity, int instanceId, string srName, string langCode);
        /// <summary>
        /// 根据主键（instanceId,srName,langCode）读取一条记录
        /// </summary>
        DmsStringResourceDataEntity SelectByPrimaryKeys(int instanceId, string srName, string langCode);

        /// <summary>
        /// Takes only srName, so the list is not narrowed by instanceId or langCode.
        /// </summary>
        List<DmsStringResourceDataEntity> SelectBySrName(string srName);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsStringResourceDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Existence check from arbitrary NHibernate ICriterion expressions.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);
        /// <summary>
        /// Overload that checks the full three-part key directly.
        /// </summary>
        bool IsExists(int instanceId, string srName, string langCode);
    }
}
