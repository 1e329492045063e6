/*
 * Reads and deletes rule condition records by condition group or by rule. Each delete builds a
 * short HQL condition from the property name P returns plus a named placeholder, then hands it to
 * DeleteByHQL with a dictionary that binds the value. Each select passes an equality predicate to
 * Query, and SelectAll orders every condition by ConditionId.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRuleConditionDataProvider : AccessBase<DmsRuleConditionDataEntity>, IDmsRuleConditionDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsRuleConditionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void DeleteByGroupId(int groupId)
        {
            // The condition pairs the property name from P with the placeholder :groupId. The
            // dictionary key below must be the same name without the colon, or the value is not
            // bound.
            var hql = P(p => p.GroupId) + "=:groupId";
            System.Collections.IDictionary parameter = new Dictionary<string, object>();
            parameter["groupId"] = groupId;
            // Every condition whose GroupId equals the value is deleted.
            DeleteByHQL(hql, parameter);
        }

        public void DeleteByRuleId(int ruleId)
        {
            // Same pattern as DeleteByGroupId, but the placeholder and key are ruleId, and it
            // removes all conditions of the rule.
            var hql = P(p => p.RuleId) + "=:ruleId";
            System.Collections.IDictionary parameter = new Dictionary<string, object>();
            parameter["ruleId"] = ruleId;
            DeleteByHQL(hql, parameter);
        }

        public List<DmsRuleConditionDataEntity> SelectByGroupId(int groupId)
        {
            return Query(s => s.GroupId == groupId);
        }

        public List<DmsRuleConditionDataEntity> SelectByRuleId(int ruleId)
        {
            return Query(s => s.RuleId == ruleId);
        }

        public List<DmsRuleConditionDataEntity> SelectAll(bool isSortDesc)
        {
            // Order's second argument means ascending, so the flag is negated; isSortDesc false
            // lists the lowest ConditionId first.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryOrders = new List<Order> { new Order(P(p => p.ConditionId), !isSortDesc) }
            };
            List<DmsRuleConditionDataEntity> list = new List<DmsRuleConditionDataEntity>();
            list.AddRange(Select(queryParameter));
            return list;
        }
    }
}
