/*
 * Lists email send records through AccessBase, adding a sortable SelectAll; the EmailId property
 * name is resolved once in the constructor and reused to build the descending order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsEmailSendListDataProvider : AccessBase<DmsEmailSendListDataEntity>, IDmsEmailSendListDataProvider
    {
        protected string _columnEmailId;
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsEmailSendListDataProvider(DataProviderFactory dataProviderFactory)
        {
            _columnEmailId = P<DmsEmailSendListDataEntity>(r => r.EmailId);
            _dataProviderFactory = dataProviderFactory;
        }

        public List<DmsEmailSendListDataEntity> SelectAll(bool isSortDesc)
        {
            if (!isSortDesc)
            {
                return SelectAll().ToList();
            }

            // For the descending case, an NHibernate Order on EmailId with ascending set to false
            // is handed to the base Select through its query parameter object.
            List<Order> orders = new List<Order>() { new Order(_columnEmailId, false) };
            return Select(new NHibernateQueryParameter { QueryOrders = orders }).ToList();
        }       
    }
}
