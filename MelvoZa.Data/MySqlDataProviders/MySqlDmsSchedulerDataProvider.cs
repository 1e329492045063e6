/*
 * Reads the scheduler job rows of one job group. It passes a single equality criterion on JobGroup
 * to Select and copies the result into a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsSchedulerDataProvider : AccessBase<DmsSchedulerDataEntity>, IDmsSchedulerDataProvider
    {
        
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsSchedulerDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }

        /// <summary>
        /// 根据任务分组获取任务。
        /// </summary> 
        /// <param name="groupType">任务分组标识。</param>
        /// <returns>有值返回任务List对象，无值返回null。</returns>
        public List<DmsSchedulerDataEntity> SelectByGroup(string groupType)
        {
            List<ICriterion> criterions = new List<ICriterion>();
            // The criterion compares the property name resolved by P with groupType exactly, and
            // no other restriction is added.
            criterions.Add(Restrictions.Eq(P(p => p.JobGroup), groupType));
            return Select(new NHibernateQueryParameter { QueryExpresses = criterions }).ToList();
        }
    }
}
