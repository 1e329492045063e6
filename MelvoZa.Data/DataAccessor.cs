/*
 * Gives the data layer one NHibernate session factory per connection string, and runs each save,
 * update, delete and query in a short session of its own. The SessionFactory property builds a
 * factory on first use for the connection string the settings currently produce and then caches
 * it. When it builds one, it picks the dialect and driver by database type and creates the tables
 * if the database is brand new. Every public method opens a session, does its work, flushes where
 * it writes and disposes the session before returning, so the entities it returns are detached.
 * HQL parameters are bound in CreateQuery, and keys given as strings or other convertible values
 * are converted in ToIdentifier.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Transactions;
using MelvoZa.Data.Helper;
using MelvoZa.Package.Log;
using NHEnvironment = NHibernate.Cfg.Environment;

namespace MelvoZa.Data
{
    /// <summary>
    /// NHibernate数据访问：每个数据库一个SessionFactory，每次调用打开自己的会话。
    /// </summary>
    public class DataAccessor : IDataAccessor
    {
        /// <summary>
        /// Keyed by the whole generated connection string. A settings change that yields a
        /// different string gets a new factory, and the earlier factory stays cached.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ISessionFactory> _sessionFactories = new ConcurrentDictionary<string, ISessionFactory>();
        /// <summary>
        /// Serializes only the building of factories. A lookup that finds its factory never takes
        /// this lock.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// 会话工厂，每个数据库（由设置生成的连接串）一个：方言和驱动由 PriroRo2Utility.DatabaseType 决定，
        /// 映射来自本程序集的实体特性；数据库新建时由映射创建表。
        /// </summary>
        public static ISessionFactory SessionFactory
        {
            get
            {
                // Regenerated on every access, so each call follows the current settings.
                var connectionString = PriroRo2Utility.GenerateConnectionString();
                if (!_sessionFactories.TryGetValue(connectionString, out var sessionFactory))
                {
                    lock (_lock)
                    {
                        // Checked again under the lock because another thread may have built the
                        // factory between the first lookup and taking the lock. Without this check
                        // a second factory would be built and the table-creation step could run
                        // twice.
                        if (!_sessionFactories.TryGetValue(connectionString, out sessionFactory))
                        {
                            sessionFactory = BuildSessionFactory(connectionString);
                            _sessionFactories[connectionString] = sessionFactory;
                        }
                    }
                }
                return sessionFactory;
            }
        }

        private static ISessionFactory BuildSessionFactory(string connectionString)
        {
            var cfg = new NHibernate.Cfg.Configuration();
            // DatabaseType is compared with PriroRo2DbType values. MSSQL and ORACLE get their own
            // dialect and driver, and any other value, including an unset one, falls through to
            // MySQL 5.6.
            switch (PriroRo2Utility.DatabaseType)
            {
                case (int)PriroRo2DbType.MSSQL:
                    cfg.SetProperty(NHEnvironment.Dialect, typeof(MsSql2008Dialect).AssemblyQualifiedName);
                    cfg.SetProperty(NHEnvironment.ConnectionDriver, typeof(NHibernate.Driver.Sql2008ClientDriver).AssemblyQualifiedName);
                    break;
                case (int)PriroRo2DbType.ORACLE:
                    cfg.SetProperty(NHEnvironment.Dialect, typeof(Oracle10gDialect).AssemblyQualifiedName);
                    cfg.SetProperty(NHEnvironment.ConnectionDriver, typeof(NHibernate.Driver.OracleManagedDataClientDriver).AssemblyQualifiedName);
                    break;
                default:
                    cfg.SetProperty(NHEnvironment.Dialect, typeof(MySQL56Dialect).AssemblyQualifiedName);
                    cfg.SetProperty(NHEnvironment.ConnectionDriver, typeof(NHibernate.Driver.MySqlDataDriver).AssemblyQualifiedName);
                    break;
            }
            // Every connection of this factory, including the probe connection below, goes through
            // this provider.
            cfg.SetProperty(NHEnvironment.ConnectionProvider, typeof(PriroRo2ConnectionProvider).AssemblyQualifiedName);
            cfg.SetProperty(NHEnvironment.ConnectionString, connectionString);
            // 列名可能是保留字（如 Describe），由方言加引号
            cfg.SetProperty(NHEnvironment.Hbm2ddlKeyWords, "auto-quote");
            // The mapping XML is produced from the NHibernate.Mapping.Attributes on this
            // assembly's types, such as DepartmentModel. Types without those attributes, like
            // DmsMessageDataEntity, are not mapped.
            cfg.AddInputStream(HbmSerializer.Default.Serialize(typeof(DataAccessor).Assembly));
            // 打开一次连接：数据库不存在时连接提供程序会创建它并设置 DbUtils.DatabaseIsNewCreated
            DbUtils.DatabaseIsNewCreated = false;
            // The flag was cleared just before this build. If it is true afterwards, the provider
            // created the database either during the build or on the probe connection below.
            var sessionFactory = cfg.BuildSessionFactory();
            using (var session = sessionFactory.OpenSession())
            {
                session.Connection.Close();
            }
            // Tables are created only for a newly created database. An existing database is left
            // as it is here, even if tables are missing.
            if (DbUtils.DatabaseIsNewCreated)
            {
                LogManager.Info("Init", "CREATE TABLES ......");
                // 建表语句逐条执行，失败的一条记入日志，其余照建
                var schemaUpdate = new SchemaUpdate(cfg);
                // false means the script is not echoed; true means it is run against the database.
                schemaUpdate.Execute(false, true);
                foreach (var exception in schemaUpdate.Exceptions)
                {
                    LogManager.Error("Init", exception.Message);
                }
            }
            return sessionFactory;
        }

        public ISession OpenSession()
        {
            // Resolves SessionFactory anew on each call. The caller owns the returned session and
            // must dispose it.
            return SessionFactory.OpenSession();
        }

        public void Create<T>(T instance) where T : class
        {
            Save(instance);
        }

        public object Save<T>(T instance) where T : class
        {
            using (var session = OpenSession())
            {
                // The id returned is whatever the mapping's generator produced, for example the
                // native IdentityId of DepartmentModel. Flush sends the INSERT before the session
                // is disposed.
                var id = session.Save(instance);
                session.Flush();
                return id;
            }
        }

        public object Save<T>(T instance, object id) where T : class
        {
            using (var session = OpenSession())
            {
                // Saves under the id the caller gives and returns that same id, not one from the
                // generator.
                session.Save(instance, id);
                session.Flush();
                return id;
            }
        }

        public void Saves<T>(IEnumerable<T> intances) where T : class
        {
            BatchSave(intances);
        }

        /// <summary>
        /// 一个会话保存全部对象，最后一次写入
        /// </summary>
        public void BatchSave<T>(IEnumerable<T> instances) where T : class
        {
            using (var session = OpenSession())
            {
                foreach (var instance in instances)
                {
                    session.Save(instance);
                }
                session.Flush();
            }
        }

        public void UpdateByPrimaryKeys<T>(T instance) where T : class
        {
            using (var session = OpenSession())
            {
                // Update attaches the detached instance and writes all of its mapped columns by
                // primary key, so the instance must carry an existing id.
                session.Update(instance);
                session.Flush();
            }
        }

        /// <summary>
        /// 先合并再删除，实例可以是任何会话之外的对象
        /// </summary>
        public void Delete<T>(T instance) where T : class
        {
            using (var session = OpenSession())
            {
                session.Delete(session.Merge(instance));
                session.Flush();
            }
        }

        public void DeleteNotMerge<T>(T instance) where T : class
        {
            using (var session = OpenSession())
            {
                // Skips the Merge step that Delete uses. The instance itself is attached for
                // deletion, without the current row being loaded first.
                session.Delete(instance);
                session.Flush();
            }
        }

        public void DeleteAll<T>() where T : class
        {
            // HQL names entities, so this uses the class name, not the table name. It is a bulk
            // delete, and per-entity cascades do not run.
            ExecuteHQL("delete from " + typeof(T).Name, null);
        }

        public void DeleteByPrimaryKeys<T>(object id) where T : class
        {
            using (var session = OpenSession())
            {
                // The id is first converted to the mapped key type. When no row matches, nothing
                // is deleted and nothing is flushed.
                var instance = session.Get<T>(ToIdentifier<T>(id));
                if (instance != null)
                {
                    session.Delete(instance);
                    session.Flush();
                }
            }
        }

        public int DeleteByHQL(string hql, IDictionary parameters)
        {
            return ExecuteHQL(hql, parameters);
        }

        public T FindByPrimaryKey<T>(string id)
        {
            // The cast to object sends the call to the object overload, so the method does not
            // call itself.
            return FindByPrimaryKey<T>((object)id);
        }

        public T FindByPrimaryKey<T>(object id)
        {
            using (var session = OpenSession())
            {
                // Get returns null when no row has this key.
                return (T)session.Get(typeof(T), ToIdentifier<T>(id));
            }
        }

        public IList<T> SelectAll<T>(DetachedCriteria detachedCriteria, params Order[] orders)
        {
            using (var session = OpenSession())
            {
                var criteria = detachedCriteria.GetExecutableCriteria(session);
                foreach (var order in orders)
                {
                    // These orders are added after any orders already present in detachedCriteria.
                    criteria.AddOrder(order);
                }
                return criteria.List<T>();
            }
        }

        public IList<T> SelectAll<T>(string hql, IDictionary parameters, Action<IQuery> action = null)
        {
            using (var session = OpenSession())
            {
                var query = CreateQuery(session, hql, parameters);
                // The hook runs after the parameters are bound and before List, so it can set
                // transformers, paging or a timeout.
                action?.Invoke(query);
                return query.List<T>();
            }
        }

        /// <summary>
        /// HQL查询；结果类型不是映射实体（也不是 object、object[]、IDictionary）时按别名填充，可分页
        /// </summary>
        public IList<T> SelectByHQL<T>(string hql, IDictionary parameters, PagingContext pagingContext)
        {
            return SelectAll<T>(hql, parameters, query =>
            {
                // Mapped entities and the raw result shapes are returned as NHibernate builds
                // them. Any other T, such as a DTO, is filled by AliasToBean, which sets the
                // properties whose names match the select aliases, as in "select d.Name as Name".
                if (typeof(T) != typeof(object) && typeof(T) != typeof(object[]) && typeof(T) != typeof(IDictionary)
                    && SessionFactory.GetClassMetadata(typeof(T)) == null)
                {
                    query.SetResultTransformer(Transformers.AliasToBean(typeof(T)));
                }
                if (pagingContext != null)
                {
                    // PageStartIndex is used as the zero-based offset that SetFirstResult expects.
                    // With a PageSize of 20, the third page needs an offset of 40.
                    query.SetFirstResult(pagingContext.PageStartIndex);
                    query.SetMaxResults(pagingContext.PageSize);
                }
            });
        }

        /// <summary>
        /// 按条件和排序取第一行
        /// </summary>
        public object SelectExecuteScalar<T>(IList<ICriterion> criteria, IList<Order> orders)
        {
            using (var session = OpenSession())
            {
                var query = session.CreateCriteria(typeof(T));
                if (criteria != null)
                {
                    foreach (var criterion in criteria)
                    {
                        query.Add(criterion);
                    }
                }
                if (orders != null)
                {
                    foreach (var order in orders)
                    {
                        query.AddOrder(order);
                    }
                }
                // Limiting to one row stops UniqueResult from throwing when several rows match.
                // The result is the first T in the given order, or null when no row matches.
                return query.SetMaxResults(1).UniqueResult();
            }
        }

        public object ExecuteScalar<T>(string hql, IDictionary parameters)
        {
            using (var session = OpenSession())
            {
                // UniqueResult throws if the query yields more than one row, so this suits counts,
                // sums and other single-value selects.
                return CreateQuery(session, hql, parameters).UniqueResult();
            }
        }

        public IList<T> SlicedFindAll<T>(int firstResult, int maxResults, IEnumerable<Order> orders, DetachedCriteria detachedCriteria)
        {
            using (var session = OpenSession())
            {
                var criteria = detachedCriteria.GetExecutableCriteria(session);
                // orders must not be null here; pass an empty sequence for no ordering.
                foreach (var order in orders)
                {
                    criteria.AddOrder(order);
                }
                // firstResult is a zero-based offset. For example, 40 and 20 return rows 41 to 60.
                return criteria.SetFirstResult(firstResult).SetMaxResults(maxResults).List<T>();
            }
        }

        public IList<T> SlicedFindAll<T>(int firstResult, int maxResults, params ICriterion[] criteria)
        {
            // With no criteria given, the detached criteria selects every row of T.
            var detachedCriteria = DetachedCriteria.For(typeof(T));
            foreach (var criterion in criteria)
            {
                detachedCriteria.Add(criterion);
            }
            return SlicedFindAll<T>(firstResult, maxResults, detachedCriteria);
        }

        public IList<T> SlicedFindAll<T>(int firstResult, int maxResults, DetachedCriteria criteria)
        {
            // The empty order array adds no ORDER BY, so which rows fall in a slice is left to the
            // database.
            return SlicedFindAll<T>(firstResult, maxResults, new Order[0], criteria);
        }

        public void AllInOneTransaction(Action<IDataAccessor> action)
        {
            // Each call inside action opens its own session, and all of them run under this one
            // ambient TransactionScope. If action throws, Complete is skipped and disposing the
            // scope rolls the work back.
            using (var scope = new TransactionScope())
            {
                action(this);
                scope.Complete();
            }
        }

        public void AllInOneSession(Action<ISession> action)
        {
            using (var session = OpenSession())
            {
                action(session);
                // Flushed once after the action, so the caller need not flush. No transaction is
                // opened here.
                session.Flush();
            }
        }

        public int ExecuteSqlCommand(string sql, int timeout = 0)
        {
            using (var session = OpenSession())
            {
                var query = session.CreateSQLQuery(sql);
                // The timeout is in seconds. A value of 0 or less keeps the default command
                // timeout.
                if (timeout > 0)
                {
                    query.SetTimeout(timeout);
                }
                // Returns the number of rows the statement affected.
                return query.ExecuteUpdate();
            }
        }

        private int ExecuteHQL(string hql, IDictionary parameters)
        {
            using (var session = OpenSession())
            {
                // Returns the affected row count. DeleteAll and DeleteByHQL pass this count on.
                return CreateQuery(session, hql, parameters).ExecuteUpdate();
            }
        }

        /// <summary>
        /// 数组和集合参数按列表绑定（用于 in (:name)）
        /// </summary>
        private static IQuery CreateQuery(ISession session, string hql, IDictionary parameters)
        {
            IQuery query = session.CreateQuery(hql);
            if (parameters != null)
            {
                foreach (var key in parameters.Keys)
                {
                    var para = parameters[key];
                    // object[] is tested first because arrays are also ICollection. Other
                    // collections, such as a List<int>, go to the ICollection branch, while a
                    // string is not an ICollection and binds as a single value.
                    if (para is object[])
                    {
                        query.SetParameterList(key.ToString(), (object[])para);
                    }
                    else if (para is ICollection)
                    {
                        query.SetParameterList(key.ToString(), (ICollection)para);
                    }
                    else
                    {
                        // SetParameter infers the NHibernate type from the value.
                        query.SetParameter(key.ToString(), para);
                    }
                }
            }
            return query;
        }

        /// <summary>
        /// 主键按映射的主键类型转换，如 "5" 之于 int 主键
        /// </summary>
        private static object ToIdentifier<T>(object id)
        {
            // The identifier type comes from the mapping. For an unmapped T, or for metadata
            // without an identifier type, idType is null and the id passes through unchanged.
            var idType = SessionFactory.GetClassMetadata(typeof(T))?.IdentifierType?.ReturnedClass;
            // Only IConvertible ids of the wrong type are converted: "5" for an int key becomes 5,
            // while an int id or a composite-key object is returned as it is. A non-numeric string
            // for an int key makes ChangeType throw FormatException.
            if (idType != null && id is IConvertible && !idType.IsInstanceOfType(id))
            {
                return Convert.ChangeType(id, idType);
            }
            return id;
        }
    }
}
