/*
 * Declares storage for instance images, identified by an instance id and a config name, with a
 * full listing and an existence check.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsInstanceImageDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsInstanceImageDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        void DeleteByPrimaryKeys(int instanceId, string cfgName);

        void UpdateByPrimaryKeys(DmsInstanceImageDataEntity entity);

        /// <summary>
        /// 查询
        /// </summary>
        DmsInstanceImageDataEntity SelectByPrimaryKeys(int instanceId, string cfgName);
        List<DmsInstanceImageDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Checks existence from a list of NHibernate criteria, not from a condition string.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);
    }
}
