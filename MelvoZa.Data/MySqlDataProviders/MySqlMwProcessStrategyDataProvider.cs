/*
 * Updates and checks rows of the process-strategy entity through HQL and query helpers inherited
 * from AccessBase. Both update methods format property names into an HQL update template, put the
 * values in a dictionary keyed by the same names, and pass both to UpdateBYHQL. IsExists runs a
 * scalar select over the caller's criteria and turns the result into a boolean.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlMwProcessStrategyDataProvider : AccessBase<MwProcessStrategyDataEntity>,IMwProcessStrategyDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlMwProcessStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 20151228新增主键的方法
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="StgEntryType"></param>
        /// <param name="StgEntryId"></param>
        /// <param name="StgProcType"></param>
        public void UpdateByPrimaryKeys(MwProcessStrategyDataEntity entity, int StgEntryType, int StgEntryId, int StgProcType)
        {
            // Each name is used twice below: as the property path after "a." in the HQL and as a
            // named-parameter key, so the dictionary keys must match these strings exactly.
            var stgEntryTypePropertyName = P<MwProcessStrategyDataEntity>(p => p.StgEntryType);
            var stgEntryIDPropertyName = P<MwProcessStrategyDataEntity>(p => p.StgEntryId);
            var stgEnabledPropertyName = P<MwProcessStrategyDataEntity>(p => p.StgEnabled);
            var stgProcTypePropertyName = P<MwProcessStrategyDataEntity>(p => p.StgProcType);
            var stgProcIdPropertyName = P<MwProcessStrategyDataEntity>(p => p.StgProcId);
            var stgProcAddressPropertyName = P<MwProcessStrategyDataEntity>(p => p.StgProcAddress);

            // Placeholders 0, 1 and 3 appear in both the set and the where clause with the same
            // parameter, so those columns are matched by the key arguments and rewritten with the
            // same values. Only StgEnabled, StgProcId and StgProcAddress actually change, and the
            // entity's own key properties are not read.
            var strHQL = "update " + TableName + " a set a.{0} =:{0},a.{1}=:{1},a.{2} =:{2},a.{3} =:{3},a.{4} =:{4},a.{5} =:{5} " +
                                    "where a.{0}=:{0} and a.{1}=:{1} and a.{3}=:{3}";
            strHQL = string.Format(strHQL, stgEntryTypePropertyName, stgEntryIDPropertyName, stgEnabledPropertyName, stgProcTypePropertyName, stgProcIdPropertyName, stgProcAddressPropertyName);
            var dic = new Dictionary<string, object>();
            dic.Add(stgEntryTypePropertyName, StgEntryType);
            dic.Add(stgEntryIDPropertyName, StgEntryId);
            dic.Add(stgProcTypePropertyName, StgProcType);
            dic.Add(stgEnabledPropertyName, entity.StgEnabled);
            dic.Add(stgProcIdPropertyName, entity.StgProcId);
            dic.Add(stgProcAddressPropertyName, entity.StgProcAddress);
            UpdateBYHQL(strHQL, dic);
        }
        /// <param name="oldStgProcId"></param>
        /// <param name="newStgProcId"></param>
        public void UpdateByPrimaryKeys(string oldStgProcId, string newStgProcId)
        {
            var stgProcIdPropertyName = P<MwProcessStrategyDataEntity>(p => p.StgProcId);

            // The new value gets a fixed parameter name because the property-named parameter
            // already holds the old id for the where clause.
            var strHQL = "update " + TableName + " a set a.{0}=:newStgProcId " +
                                    "where a.{0}=:{0}";
            strHQL = string.Format(strHQL, stgProcIdPropertyName);
            var dic = new Dictionary<string, object>();
            dic.Add(stgProcIdPropertyName, oldStgProcId);
            // A null new id is stored as an empty string: old "P1" with new null turns every row
            // whose StgProcId is "P1" into "".
            dic.Add("newStgProcId", newStgProcId ?? string.Empty);
            UpdateBYHQL(strHQL, dic);
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            var ob = SelectExecuteScalar(p =>p.StgEntryId, new NHibernateQueryParameter { QueryExpresses = expresses });
            if(ob==null)
            {
                return false;
            }
            var result = 0;
            // TryParse leaves result at 0 for non-integer text, so a non-numeric, zero or negative
            // scalar gives false; only a value above 0, such as "5", gives true.
            Int32.TryParse(ob.ToString(), out result);
            if (result > 0)
            {
                return true;
            }
            return false;
        }
    }

}
