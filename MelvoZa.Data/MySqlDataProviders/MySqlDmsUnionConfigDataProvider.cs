/*
 * Fetches a plan's union configuration: the constructor caches table and column names once, and
 * GetUnionConfigByPlanId builds an HQL query from them and returns the first matching row.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionConfigDataProvider : AccessBase<DmsUnionConfigDataEntity>, IDmsUnionConfigDataProvider
    {
        protected DataProviderFactory _dataProviderFactory = null;

        private string table_name;
        private string plan_id;
        private string threadCount;
        private string byteSize;
        private string progressFileSize;
        /// <summary>
        /// Names are resolved here once, so each query only joins cached strings.
        /// </summary>
        public MySqlDmsUnionConfigDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            table_name = this.TableName;
            plan_id = P<DmsUnionConfigDataEntity>(c => c.PlanId);
            threadCount = P<DmsUnionConfigDataEntity>(c => c.ThreadCount);
            byteSize = P<DmsUnionConfigDataEntity>(c => c.ByteSize);
            progressFileSize = P<DmsUnionConfigDataEntity>(c => c.ProgressFileSize);
        }

        public DmsUnionConfigDataEntity GetUnionConfigByPlanId(int planId)
        {
            // Only table and column names are joined into the text; planId goes in as the named
            // parameter :plan_id, which must match the dictionary key below.
            string hql = @"FROM " + table_name + @" WHERE " + plan_id + @"=:plan_id take 1";
            Dictionary<string, object> hqlPara = new Dictionary<string, object>() { { "plan_id", planId } };
            // If no row matches, FirstOrDefault returns the default value instead of throwing.
            return SelectByHQL(hql, (IDictionary)hqlPara).FirstOrDefault();
        }
    }
}
