using System.Transactions;
using System.Data.SqlClient;
using MelvoZa.Data.DataModel;
using MelvoZa.Service;
using MelvoZa.Dto;
using MelvoZa;
#region NHibernate usings
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Mapping;
using NHibernate.Cfg;
using NHibernate.SqlCommand;
#endregion
using MelvoZa.Utils;
using MelvoZa.Dto.UserEntities;
using MelvoZa.Dto.EntityEntities;
using MelvoZa.Package.DataAccess;
using MelvoZa.LogAnalysis.LogAnalysisDao;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using DmDialect.TaskHandlers;
using MelvoZa.Data.Tasks;
using MelvoZa.Dto.EntityEntities.DataModel;
using DmDialect.Utils;
using MelvoZa.Dto.ClassifyEntities;
using MelvoZa.Dto.ReportEntities;
using MelvoZa.Dto.UserEntities.UserExpntities;
using MelvoZa.Dto.EntityEntities.EntityExpands;
using MelvoZa.ConfigInfo;
using MelvoZa.Dto.County;
using MelvoZa.Package.Log;
using MelvoZa.ComputeEvaluation.EvaluationEntity;

namespace MelvoZa.Data.DataProviders
{
    public partial class DataProviderManager
    {
        /// <summary>
        /// Creates the shared manager on first access; every later call returns that same object.
        /// </summary>
        public static DataProviderManager Instance
        {
            get
            {
                // The unlocked check lets every call after creation return without taking the
                // lock.
                if (_instance == null)
                {
                    lock (_initLock)
                    {
                        // Checked again under the lock because another thread may have created the
                        // instance while this one waited; without it, two managers could be built
                        // and callers would hold different ones.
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
