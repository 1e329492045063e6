/*
 * Exposes personal library strategy records through the generic NHibernate-based AccessBase. It
 * adapts the provider interface's calls to the base class's insert, delete, update, HQL select and
 * scalar query operations. The only logic of its own is setting the id before an update and
 * turning a scalar result into a yes-or-no existence answer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySqlDmsPersonalLibraryStrategyDataProvider
    /// </summary>		
    public class MySqlDmsPersonalLibraryStrategyDataEntity : AccessBase<DmsPersonalLibraryStrategyDataEntity>, IDmsPersonalLibraryStrategy
    {

        #region 构造函数
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsPersonalLibraryStrategyDataEntity(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion 构造函数

        public void Insert(DmsPersonalLibraryStrategyDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int id)
        {
            base.DeleteByPrimaryKeys(id);
        }

        public void UpdateByPrimaryKeys(DmsPersonalLibraryStrategyDataEntity entity, int id)
        {
            // The id argument overwrites the entity's Id before the one-argument update from
            // AccessBase runs. The row updated is therefore the one with this id, whatever Id the
            // entity held before.
            entity.Id = id;
            UpdateByPrimaryKeys(entity);
        }

        public DmsPersonalLibraryStrategyDataEntity SelectByPrimaryKeys(int id)
        {
            return base.SelectByPrimaryKeys(id);
        }

        /// <summary>
        /// 查询记录，通过自定义的 HQL 语句
        /// </summary>
        /// <param name="hql">HQL 语句</param>
        /// <param name="criterion">命名参数</param>
        /// <returns>记录列表</returns>
        public List<DmsPersonalLibraryStrategyDataEntity> SelectCustom(string hql, System.Collections.IDictionary criterion)
        {
            // Named parameters in the HQL are bound from the criterion dictionary, and the results
            // are copied into a new list.
            return SelectByHQL(hql, criterion).ToList();
        }

        /// <summary>
        /// 检测记录是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // Asks the base for a scalar over Id filtered by the given criteria. Null means false;
            // otherwise the value must parse as a positive integer. Example: 2 gives true, 0 gives
            // false, and text that does not parse leaves count at 0 and also gives false.
            object result = this.SelectExecuteScalar(p => p.Id, new NHibernateQueryParameter()
            {
                QueryExpresses = expresses
            });
            if (result == null)
            {
                return false;
            }

            int count = 0;
            int.TryParse(result.ToString(), out count);
            if (count > 0)
            {
                return true;
            }
            return false;
        }

    }
}
