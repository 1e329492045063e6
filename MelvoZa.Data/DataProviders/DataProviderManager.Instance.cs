/*
 * Provides one shared DataProviderManager, created on the first read of Instance and returned on
 * every later read.
 */
using System.Transactions;
using System.Data.SqlClient;
using MelvoZa.Dto;
using MelvoZa;
#region NHibernate usings
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Mapping;
using NHibernate.Cfg;
using NHibernate.SqlCommand;
#endregion
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using MelvoZa.Package.Log;

namespace MelvoZa.Data.DataProviders
{
    public partial class DataProviderManager
    {
        public static DataProviderManager Instance
        {
            get
            {
                // Once the instance exists, this unlocked check lets reads skip the lock.
                if (_instance == null)
                {
                    lock (_initLock)
                    {
                        // Checked again under the lock because another thread may have created the
                        // instance while this one waited.
                        if (_instance == null)
                        {
                            _instance = new DataProviderManager();
                        }
                    }
                }
                return _instance;
            }
        }
    }
}
