/*
 * Handles the condition group records of rules. Deletes go through a parameterised HQL condition
 * on RuleId, and reads list either the groups of one rule or every group ordered by GroupId. The
 * delete and the selects use the same RuleId property but different base helpers: DeleteByHQL
 * takes an HQL condition, while Query takes a predicate.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRuleConditionGroupDataProvider : AccessBase<DmsRuleConditionGroupDataEntity>, IDmsRuleConditionGroupDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsRuleConditionGroupDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void DeleteByRuleId(int ruleId)
        {
            // The placeholder :ruleId and the dictionary key "ruleId" must match for the value to
            // bind. Every group of the rule is removed in one delete.
            var hql = P(p => p.RuleId) + "=:ruleId";
            System.Collections.IDictionary parameter = new Dictionary<string, object>();
            parameter["ruleId"] = ruleId;
            DeleteByHQL(hql, parameter);
        }

        public List<DmsRuleConditionGroupDataEntity> SelectByRuleId(int ruleId)
        {
            return Query(s => s.RuleId == ruleId);
        }

        public List<DmsRuleConditionGroupDataEntity> SelectAll(bool isSortDesc)
        {
            // Order expects an ascending flag, so isSortDesc true becomes false and the highest
            // GroupId comes first.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryOrders = new List<Order> { new Order(P(p => p.GroupId), !isSortDesc) }
            };
            List<DmsRuleConditionGroupDataEntity> list = new List<DmsRuleConditionGroupDataEntity>();
            list.AddRange(Select(queryParameter));
            return list;
        }
    }
}
