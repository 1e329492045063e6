/*
 * Reads union sync log entities through the query methods inherited from AccessBase. It can list
 * every row, optionally reversed by Id in memory. It can also build an HQL-style query from a
 * caller-supplied condition and sort clause, which goes to SelectByHQL together with the parameter
 * dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUnionSyncLogDataProvider : AccessBase<DmsUnionSyncLogDataEntity>, IDmsUnionSyncLogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsUnionSyncLogDataProvider(DataProviderFactory dataProviderFactory)
            : base()
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        public List<DmsUnionSyncLogDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // The descending order is applied in memory after the base SelectAll returns, so
                // every row is loaded before it is sorted by Id.
                return SelectAll().OrderByDescending(c => c.Id).ToList();
            }
            else
            {
                return SelectAll().ToList();
            }
        }

        public List<DmsUnionSyncLogDataEntity> SelectList(string whereCause, string sortOrder, Dictionary<string, object> parameter)
        {
            string hql;

            if (string.IsNullOrEmpty(sortOrder))
            {
                // The 1=1 lets whereCause be empty or begin with AND. For example, whereCause "
                // AND status=@s" yields "FROM <table> WHERE 1=1  AND status=@s".
                hql = string.Format("FROM " + TableName + " WHERE 1=1 " + whereCause);
            }
            else
            {
                hql = string.Format("FROM " + TableName + " WHERE 1=1 " + whereCause + " ORDER BY " + sortOrder);
            }

            return SelectByHQL(hql, parameter).ToList();
        }


    }
}
