/*
 * Gives generic create, read, update and delete access to one NHibernate-mapped entity type T
 * through Criteria, QueryOver, HQL, native SQL and LINQ queries. Most public methods first ask
 * LogAnalysisHelper.CheckRule whether to trace the call, keyed by the method name joined to T's
 * class name. They then do their work through DataAccessor or through a session they open and
 * dispose themselves, and finally stamp the end time and write the log. Nothing is kept in fields.
 * The only session that outlives the method that opened it is the one GetICriteria hands back
 * through its out parameter, and its callers close it in a finally block. The CreateQuery methods
 * instead take the caller's session and return an IQueryable that has not run yet. The two bulk
 * insert methods bypass the ORM save path and build a single multi-row INSERT from the mapping
 * metadata.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MelvoZa.Package.Log;
using NHibernate.Collection;
using Newtonsoft.Json;
using MelvoZa.LogAnalysis;

namespace MelvoZa.Data
{
    /// <summary>
    /// Has no fields, so an instance carries no state between calls, and each call builds a new
    /// DataAccessor and, where needed, its own session. T is the entity class. Its short CLR name
    /// serves both as the suffix of each log key and as the entity name in the DELETE HQL built
    /// here. The bulk inserts match its full name against the mapping metadata.
    /// </summary>
    public class AccessBase<T> where T : class
    {
        #region 辅助方法

        /// <summary>
        /// Gives the class name without its namespace, for example Foo for a type A.B.Foo. This is
        /// not necessarily the mapped table name. The bulk inserts read the real table name from
        /// the persister instead.
        /// </summary>
        protected string TableName
        {
            get { return typeof(T).Name; }
        }

        #region 属性名获取
        /// <summary>
        /// Forwards the lambda to PriroRo2Utility.GetPropertyName with T as the type argument and
        /// returns its result. The generic overload below does the same for any other type NewT.
        /// </summary>
        public string P(Expression<Func<T, object>> expr)
        {
            return PriroRo2Utility.GetPropertyName<T>(expr);
        }

        public string P<NewT>(Expression<Func<NewT, object>> expr)
        {
            return PriroRo2Utility.GetPropertyName<NewT>(expr);
        }
        #endregion

        #region 获取主键
        public object GetPrimaryKey(T instance)
        {
            // Reads the factory from DataAccessor's static property, so no session is opened and
            // no database round trip takes place. The identifier is read from the given instance
            // through the mapping, not looked up in the database.
            var sessionFactory = DataAccessor.SessionFactory;
            // Uses the mapped identifier of T. If T is not mapped, the metadata is null.
            return sessionFactory.GetClassMetadata(typeof(T)).GetIdentifier(instance);
        }
        #endregion
        #region 往数据库中插入一个对象
        /// <summary>
        /// 往数据库中插入一个对象
        /// </summary>
        /// <param name="t">要插入的对象</param>
        /// <returns>返回对象的标识</returns>
        public virtual object Insert(T t)
        {
            // CheckRule decides whether this call is logged and fills logMsg with the start time
            // and input. The end time is set only after the call returns, so a call that throws
            // writes no log entry.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(t), out var logMsg);

            // The save is delegated to DataAccessor, and whatever its Save returns is passed back
            // to the caller unchanged. The log entry is written only after that call has returned.
            var result = new DataAccessor().Save(t);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        /// <summary>
        /// Writes all entities with one INSERT ... VALUES (...),(...) statement in a fresh session
        /// and returns the affected row count. The column list and every row are built by walking
        /// the same props sequence, so each value lines up with its column. No explicit transaction
        /// is opened here, and the entities are not attached to the session.
        /// </summary>
        public virtual int BulkInsertSql(IEnumerable<T> entities)
        {
            // The JSON argument is built before CheckRule runs, so the whole input collection is
            // serialized on every call, whether or not the call is logged. A lazy sequence is
            // therefore enumerated once here and again by the row loop below.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(entities), out var logMsg);
            // The session is disposed when this block ends, including when building or running the
            // statement throws.
            using (var session = new DataAccessor().OpenSession())
            {
                // The mapping lookup matches on the full type name and accepts only single-table
                // persisters. If T is mapped any other way, classMapping is null and the next
                // statement throws NullReferenceException.
                string entityName = typeof(T).FullName;

                // Reads the metadata of every mapped class and keeps the first single-table
                // persister whose entity name equals T's full name.
                var allClassMetadata = session.SessionFactory.GetAllClassMetadata();
                var classMapping = allClassMetadata.Values
                    .Where(x => x is NHibernate.Persister.Entity.SingleTableEntityPersister && x.EntityName == entityName)
                    .Cast<NHibernate.Persister.Entity.SingleTableEntityPersister>()
                .FirstOrDefault();

                //过滤掉不需要的字段
                var props = classMapping.PropertyNames
                    .Select(propertyName =>
                    {
                        // Each property's mapped type decides whether it is kept. Collections have
                        // no column in this table, so they are dropped from both the column list
                        // and the rows.
                        var propertyType = classMapping.GetPropertyType(propertyName);
                        if (propertyType.IsCollectionType)
                        {
                            return null;
                        }

                        // Only the first mapped column of a property is used, so a property spread
                        // over several columns contributes one value. A property with no column
                        // yields null here and is filtered out by the Where that follows.
                        var col = classMapping.GetPropertyColumnNames(propertyName).FirstOrDefault();
                        if (col == null)
                        {
                            return null;
                        }
                        return new { ColumnName = col, PropertyName = propertyName };
                    })
                    .Where(x => x != null);

                // PropertyNames of NHibernate's class metadata lists the persistent properties
                // without the identifier, so no key column or key value appears in this statement.
                // props is a deferred query, so each foreach over it runs the filter again over
                // the same PropertyNames array, in the same order.
                var colSql = "(";
                foreach (var cell in props)
                {
                    colSql = colSql + cell.ColumnName + ",";
                }
                // Drops the trailing comma before closing the list, for example "(A,B," becomes
                // "(A,B)".
                colSql = colSql.Substring(0, colSql.Length - 1) + ")";

                #region object数据兼容

                Dictionary<string, string> preAction1 = new Dictionary<string, string>()
                    {
                        {"FILE_CURVERNUMSTR",""},
                        {"FILE_CURCODE",""},
                        {"FILE_CURREMARK",""},
                        {"FILE_LASTVERNUMSTR",""},
                        {"FILE_LASTCODE",""},
                        {"FILE_LASTREMARK",""},
                        {"FILE_GUID",""},
                        {"FILE_NAME",""},
                        {"FILE_EXTNAME",""},
                        {"INC_ID",""},
                        {"FILE_REMARK",""},
                        {"FILE_LASTVERNAME",""},
                        {"FILE_LASTVEREXTNAME",""},
                        {"FILEMODIFYOPERATORNAME",""},
                        {"FILE_CREATEOPERATORNAME",""},
                        {"FILE_CURRENTOPERATORNAME",""},
               {"FILE_DELETEOPERATORNAME",""},
                        {"FILE_PURGEOPERATORNAME",""},

                    };
                // valSql collects one "(...)," group per entity. For two entities and columns
                // (A,B), it reads "(1,<param>),(2,<param>)," until the last comma is cut after the
                // loop.
                var valSql = "";
                #endregion
                #region 兼容在路径中加入单引号保存报错
                //同时兼容文档路径文件版本是否加入单引号toUpper
                //所有字段名(同时字段名变为大写保存)
                Dictionary<string, object> sqlParameterDict = new Dictionary<string, object>();
                List<string> sqlParameterList = new List<string>() { "file_name", "file_verName", "folder_deleteName", "file_lastVerName", "folder_name" };//加入一些可能有单引号的名字字段
                IncrKeyGenerator incrKeyGenerator = new IncrKeyGenerator("p_");
                var strDocPath = "";
                #endregion

                // Entities are read in enumeration order, and each one becomes exactly one VALUES
                // group.
                foreach (var entity in entities)
                {
                    // Each row opens with "(" and receives one value plus a comma per column. The
                    // closing step after the column loop replaces the last comma with ")".
                    var rowSql = "(";
                    foreach (var cell in props)
                    {
                        var columnName = cell.ColumnName;
                        if (columnName == null)
                            continue;

                        // The value is read through the persister's mapped accessor for that
                        // property name, so it is what NHibernate itself would persist.
                        var propertyValue = classMapping.GetPropertyValue(entity, cell.PropertyName);
                        if (propertyValue != null)
                        {
                            // Numbers, booleans and dates are written straight into the SQL text.
                            // Every other non-null value becomes a named parameter, ":p_" plus a
                            // counter.
                            switch (classMapping.GetPropertyType(cell.PropertyName) is NHibernate.Type.PersistentEnumType ? "enum" : propertyValue.GetType().Name.ToLower())
                            {
                                // Types not listed in this switch, such as decimal, Int16 or Guid,
                                // fall to the default branch and are bound as text parameters
                                // rather than written into the SQL.
                                case "int32":
                                case "int64":
                                case "double":
                                case "single":
                                case "byte":
                                case "sbyte":
                                    rowSql += propertyValue.ToString();
                                    break;
                                // Binary data is bound as a parameter that holds the byte array
                                // itself. It skips the text conversion that the default branch
                                // applies.
                                case "byte[]":
                                    strDocPath = ":" + incrKeyGenerator.Next();
                                    sqlParameterDict.Add(incrKeyGenerator.Current, propertyValue);
                                    rowSql += strDocPath;
                                    break;
                                // This label is chosen whenever the mapping uses an enum type,
                                // whatever the CLR type name is. The value is written as its
                                // underlying number, so a member whose value is 2 becomes 2.
                                case "enum":
                                    rowSql += Convert.ChangeType(propertyValue, Enum.GetUnderlyingType(propertyValue.GetType())).ToString();
                                    break;
                                case "datetime":
                                    // Dates are reformatted to millisecond precision. A value of
                                    // 2020-01-02 03:04:05.678 is written as '2020-01-02
                                    // 03:04:05.678'.
                                    rowSql += "'" + DateTime.Parse(propertyValue.ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                                    break;
                                case "boolean":
                                    // Booleans are stored as 1 or 0.
                                    rowSql += (bool.Parse(propertyValue.ToString()) ? 1 : 0).ToString();
                                    break;
                                default:
                                    {
                                        // Next() moves the counter and Current returns the same
                                        // key. Keys therefore never repeat across rows, so Add
                                        // never meets a duplicate.
                                        strDocPath = ":" + incrKeyGenerator.Next();
                                        // The lookup is case-sensitive against these exact column
                                        // names. Columns in the list are bound as they are. All
                                        // other string values go through DbUtils.ConvertDocPath
                                        // first.
                                        if (sqlParameterList.Contains(columnName))
                                        {
                                            sqlParameterDict.Add(incrKeyGenerator.Current, propertyValue.ToString());
                                        }
                                        else
                                        {
                                            sqlParameterDict.Add(incrKeyGenerator.Current, DbUtils.ConvertDocPath(propertyValue.ToString()));
                                        }
                                        rowSql += strDocPath;
                                        break;

                                    }


                            }
                            // Every non-null value is followed by a comma, including parameter
                            // placeholders, so every column produces exactly one entry in the row.
                            rowSql += ",";
                        }
                        else
                        {
                            // A null value becomes SQL null only when the name of the mapped IType
                            // contains "datetime". Every other null is written as an empty string
                            // literal.
                            if (classMapping.GetPropertyType(cell.PropertyName).GetType().Name.ToLower().Contains("datetime"))
                                rowSql += "null,";
                            else
                                rowSql += "'',";
                        }
                    }
                    // Closes the row and adds a comma so the next row can follow. The final comma
                    // is removed after the loop.
                    rowSql = rowSql.Substring(0, rowSql.Length - 1) + "),";
                    valSql += rowSql;
                }

                // The sequence must not be empty. With no rows, valSql is empty, Substring gets a
                // length of -1 and throws ArgumentOutOfRangeException.
                valSql = valSql.Substring(0, valSql.Length - 1);

                // One multi-row INSERT covers every entity. The parameters are bound only after
                // the full text is built, because the keys are named inside it.
                var sqlQuery = "INSERT INTO " + classMapping.TableName
                     + " " + colSql + " values " + valSql;

                // CreateSQLQuery sends the text as native SQL, so the names in it are the mapped
                // database table and column names, not property names.
                var preAction = session.CreateSQLQuery(sqlQuery);
                foreach (var item in sqlParameterDict)
                {
                    // Each key was placed in the text with a leading colon. SetParameter binds it
                    // by its bare name.
                    preAction.SetParameter(item.Key, item.Value);
                }
                // ExecuteUpdate returns the affected row count, which is also the method's result.
                var result = Convert.ToInt32(preAction.ExecuteUpdate());
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    // After the statement finishes, the value text (with parameter placeholders)
                    // replaces the log message.
                    logMsg.Message = valSql;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        /// <summary>
        /// Builds the same multi-row INSERT as BulkInsertSql, but also fills the identifier column
        /// by drawing a value from a database sequence for each row. The mapped table name gives
        /// both the target table and the sequence name, and the identifier's first column heads the
        /// column list.
        /// </summary>
        public virtual int BulkInsertSqlDm(IEnumerable<T> entities)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(entities), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                string entityName = typeof(T).FullName;

                var allClassMetadata = session.SessionFactory.GetAllClassMetadata();
                var classMapping = allClassMetadata.Values
                    .Where(x => x is NHibernate.Persister.Entity.SingleTableEntityPersister && x.EntityName == entityName)
                    .Cast<NHibernate.Persister.Entity.SingleTableEntityPersister>()
                .FirstOrDefault();

                //取字段
                string[] colNames = classMapping.PropertyNames;
                //取主键
                string primaryKeyColumnName = classMapping.IdentifierColumnNames[0];
                //取表名
                string tableName = classMapping.TableName;

                //过滤掉不需要的字段
                var props = colNames
                    .Select(propertyName =>
                    {
                        // Filtering matches BulkInsertSql: collections and properties without a
                        // column are left out, and only the first column of each property is used.
                        var propertyType = classMapping.GetPropertyType(propertyName);
                        if (propertyType.IsCollectionType)
                        {
                            return null;
                        }

                        var returnedClass = propertyType.ReturnedClass;
                        var isEntityType = propertyType.IsEntityType;
                        var col = classMapping.GetPropertyColumnNames(propertyName).FirstOrDefault();
                        if (col == null)
                        {
                            return null;
                        }
                        return new { ColumnName = col, PropertyName = propertyName };
                    })
                    .Where(x => x != null);

                // The column list starts with the identifier column, because every row begins with
                // a sequence value. All the other columns follow in the same order as in
                // BulkInsertSql.
                var colSql = "(" + primaryKeyColumnName + ",";
                foreach (var cell in props)
                {
                    colSql = colSql + cell.ColumnName + ",";
                }
                // For key column ID and property columns A and B, the list ends up as "(ID,A,B)".
                colSql = colSql.Substring(0, colSql.Length - 1) + ")";

                var valSql = "";
                #region 兼容在路径中加入单引号保存报错
                //同时兼容文档路径文件版本是否加入单引号toUpper
                //所有字段名(同时字段名变为大写保存)
                Dictionary<string, object> sqlParameterDict = new Dictionary<string, object>();
                List<string> sqlParameterList = new List<string>() { "file_name", "file_verName", "folder_deleteName", "file_lastVerName", "folder_name" };//加入一些可能有单引号的名字字段
                IncrKeyGenerator incrKeyGenerator = new IncrKeyGenerator("p_");
                var strDocPath = "";
                #endregion

                // N entities give N VALUES groups. The sequence subselect text is repeated in each
                // group, so one sequence value is drawn per row.
                foreach (var entity in entities)
                {
                    // Each row's first value draws the next key from the sequence S_<table name>
                    // through dual, so it lines up with the primary key column that heads the
                    // column list. The table must have a matching sequence.
                    var rowSql = "((select S_" + tableName + ".NEXTVAL from dual),";
                    foreach (var cell in props)
                    {
                        var columnName = cell.ColumnName;
                        if (columnName == null)
                            continue;

                        var propertyValue = classMapping.GetPropertyValue(entity, cell.PropertyName);
                        if (propertyValue != null)
                        {
                            // Value conversion is the same as in BulkInsertSql, case by case,
                            // including inline numbers, dates and booleans and named parameters
                            // for text and bytes.
                            switch (classMapping.GetPropertyType(cell.PropertyName) is NHibernate.Type.PersistentEnumType ? "enum" : propertyValue.GetType().Name.ToLower())
                            {
                                case "int32":
                                case "int64":
                                case "double":
                                case "single":
                                case "byte":
                                case "sbyte":
                                    rowSql += propertyValue.ToString();
                                    break;
                                case "byte[]":
                                    strDocPath = ":" + incrKeyGenerator.Next();
                                    sqlParameterDict.Add(incrKeyGenerator.Current, propertyValue);
                                    rowSql += strDocPath;
                                    break;
                                case "enum":
                                    rowSql += Convert.ChangeType(propertyValue, Enum.GetUnderlyingType(propertyValue.GetType())).ToString();
                                    break;
                                case "datetime":
                                    rowSql += "'" + DateTime.Parse(propertyValue.ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                                    break;
                                case "boolean":
                                    rowSql += (bool.Parse(propertyValue.ToString()) ? 1 : 0).ToString();
                                    break;
                                default:
                                    {
                                        strDocPath = ":" + incrKeyGenerator.Next();
                                        if (sqlParameterList.Contains(columnName))
                                        {
                                            sqlParameterDict.Add(incrKeyGenerator.Current, propertyValue.ToString());
                                        }
                                        else
                                        {
                                            sqlParameterDict.Add(incrKeyGenerator.Current, DbUtils.ConvertDocPath(propertyValue.ToString()));
                                        }
                                        rowSql += strDocPath;
                                        break;

                                    }


                            }
                            rowSql += ",";
                        }
                        else
                        {
                            if (classMapping.GetPropertyType(cell.PropertyName).GetType().Name.ToLower().Contains("datetime"))
                                rowSql += "null,";
                            else
                                rowSql += "'',";
                        }
                    }
                    rowSql = rowSql.Substring(0, rowSql.Length - 1) + "),";
                    valSql += rowSql;
                }

                // Same precondition as in BulkInsertSql: with an empty sequence, Substring throws.
                valSql = valSql.Substring(0, valSql.Length - 1);

                var sqlQuery = "INSERT INTO " + classMapping.TableName
                     + " " + colSql + " values " + valSql;

                // Parameters are bound only after the complete text exists, because the
                // placeholder names appear inside it.
                var preAction = session.CreateSQLQuery(sqlQuery);
                foreach (var item in sqlParameterDict)
                {
                    preAction.SetParameter(item.Key, item.Value);
                }
                // The result is the row count that ExecuteUpdate reports for this one statement.
                var result = Convert.ToInt32(preAction.ExecuteUpdate());

                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    logMsg.Message = valSql;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        /// <summary>
        /// Saves the items one by one in a single session and flushes once. Nothing is returned, so
        /// any generated identifiers can be read only from the items themselves after the call.
        /// </summary>
        public virtual void Insert(IEnumerable<T> list)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(list), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var t in list)
                {
                    // Save assigns the identifier and schedules the insert. Depending on the
                    // identifier generator, the INSERT runs here or at the Flush below.
                    session.Save(t);
                }
                // One session saves every item, and a single Flush writes them at the end.
                session.Flush();
            }

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        /// <summary>
        /// Passes the caller's id to DataAccessor.Save along with the entity and returns that
        /// call's result. The id itself is not included in the logged JSON.
        /// </summary>
        public virtual object Insert(T t, object id)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(t), out var logMsg);

            var result = new DataAccessor().Save(t, id);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="t"></param>
        public void Delete(T t)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(t), out var logMsg);

            // Removal is delegated to DataAccessor with the instance as given. Nothing is
            // returned, and the log is written only if the delete does not throw.
            new DataAccessor().Delete(t);

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        /// <summary>
        /// Deletes each item in one session, and the DELETE statements are issued at the single
        /// Flush. With an empty list, the flush has nothing to write, but the call is still logged.
        /// </summary>
        public void Delete(IList<T> list)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(list), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var t in list)
                {
                    session.Delete(t);
                }
                session.Flush();
            }

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        /// <summary>
        /// 根据字符型主键，删除一条记录
        /// </summary>
        /// <param name="id"></param>
        public void DeleteByPrimaryKeys(string id)
        {
            // The string, int and object overloads differ only in the key type handed to
            // DataAccessor and in how the id is turned into log text.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now,id, out var logMsg);

            new DataAccessor().DeleteByPrimaryKeys<T>(id);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }
        /// <summary>
        /// 根据整型主键，删除一条记录
        /// </summary>
        /// <param name="id"></param>
        public void DeleteByPrimaryKeys(int id)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, id.ToString(), out var logMsg);

            new DataAccessor().DeleteByPrimaryKeys<T>(id);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        public void DeleteByPrimaryKeys(object id)
        {
            // id.ToString() runs before anything else, so a null id throws NullReferenceException
            // before any delete is attempted.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, id.ToString(), out var logMsg);

            new DataAccessor().DeleteByPrimaryKeys<T>(id);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        public void DeleteByHQLInWhere(Dictionary<string, List<int>> whereParameters)
        {
            // Exactly one key/list pair is required. Any other count returns at once without
            // deleting anything or writing a log.
            if (whereParameters.Count != 1)
                return;
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now,string.Empty, out var logMsg);
            // The integer ids are joined into the IN list, for example {1,2,3} becomes "1,2,3". An
            // empty list makes Aggregate throw InvalidOperationException.
            var param = whereParameters.FirstOrDefault().Value.Select(d => d.ToString()).Aggregate((a, b) => a + "," + b);
            // TableName is the CLR class name, which here serves as the HQL entity name. The key
            // is placed into the statement as the property name.
            var hql = string.Format("DELETE FROM {0} WHERE {1} in ({2})", TableName, whereParameters.FirstOrDefault().Key, param);
            // The statement goes to DataAccessor with no parameters, because the values are
            // already written into it. The dictionary key must name a mapped property of T.
            new DataAccessor().DeleteByHQL(hql, null);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                logMsg.Message = hql;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        /// <summary>
        /// With hqlWhere "Status = 1", key "Id" and {4,5}, the statement is DELETE FROM Foo WHERE
        /// Status = 1 and Id in (4,5) for a class named Foo. AND binds tighter than OR, so an
        /// hqlWhere with a top-level OR needs its own parentheses if the IN condition is to apply
        /// to all of it.
        /// </summary>
        public void DeleteByHQLAndInWhere(string hqlWhere, Dictionary<string, List<int>> whereParameters)
        {
            if (whereParameters.Count != 1)
                return;
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            var param = whereParameters.FirstOrDefault().Value.Select(d => d.ToString()).Aggregate((a, b) => a + "," + b);
            // hqlWhere is combined with the IN condition by AND and placed in front of it, as it
            // stands.
            var hql = string.Format("DELETE FROM {0} WHERE {1} and {2} in ({3})", TableName, hqlWhere, whereParameters.FirstOrDefault().Key, param);
            new DataAccessor().DeleteByHQL(hql, null);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                logMsg.Message = hql;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }
        public void DeleteByHQLInWhere(Dictionary<string, List<string>> whereParameters)
        {
            if (whereParameters.Count != 1)
                return;
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            // Each string is quoted and its single quotes are doubled. A null becomes ''. For
            // example, O'Neil becomes 'O''Neil'.
            var param = whereParameters.FirstOrDefault().Value.Select(d => "'" + (d ?? string.Empty).Replace("'", "''") + "'").Aggregate((a, b) => a + "," + b);
            // For key Code and values {"a","b"}, the condition reads Code in ('a','b'). An empty
            // list makes Aggregate throw InvalidOperationException before any delete runs.
            var hql = string.Format("DELETE FROM {0} WHERE {1} in ({2})", TableName, whereParameters.FirstOrDefault().Key, param);
            new DataAccessor().DeleteByHQL(hql, null);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                logMsg.Message = hql;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        public void DeleteByHQLAndInWhere(string hqlWhere, Dictionary<string, List<string>> whereParameters)
        {
            if (whereParameters.Count != 1)
                return;
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            // Quoting and joining match the single-condition string overload, and hqlWhere is
            // placed in front with AND, as in the int overload.
            var param = whereParameters.FirstOrDefault().Value.Select(d => "'" + (d ?? string.Empty).Replace("'", "''") + "'").Aggregate((a, b) => a + "," + b);
            var hql = string.Format("DELETE FROM {0} WHERE {1} and {2} in ({3})", TableName, hqlWhere, whereParameters.FirstOrDefault().Key, param);
            new DataAccessor().DeleteByHQL(hql, null);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                logMsg.Message = hql;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        /// <summary>
        /// For a class named Foo and hql "Id = :id", the statement is DELETE FROM Foo WHERE Id =
        /// :id, and criterion must hold a value for id. Only the built statement is logged, not the
        /// parameter values.
        /// </summary>
        public void DeleteByHQL(string hql, IDictionary criterion)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            // hql goes after WHERE as it stands. The values come from the named parameters.
            var deleteHql = string.Format("DELETE FROM {0} WHERE {1}", TableName, hql);
            new DataAccessor().DeleteByHQL(deleteHql, criterion);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                logMsg.Message = deleteHql;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 更新实体的所有属性
        /// </summary>
        /// <param name="t"></param>
        public void UpdateByPrimaryKeys(T t)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(t), out var logMsg);

            // Delegates to DataAccessor with the whole entity. There is no return value, so the
            // caller cannot see how many rows changed.
            new DataAccessor().UpdateByPrimaryKeys(t);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        public virtual void Update(IList<T> list)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(list), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var t in list)
                {
                    // SaveOrUpdate inserts transient items and updates detached ones. UpdateDirect
                    // uses Update, which expects every item to already have an identifier.
                    session.SaveOrUpdate(t);
                }
                // One Flush after the loop sends all pending inserts and updates. If it throws,
                // the log entry is not written.
                session.Flush();
            }

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        public virtual void UpdateDirect(IList<T> list)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(list), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var t in list)
                {
                    // Update reattaches each item for an UPDATE at flush. NHibernate throws if the
                    // session already holds a different instance with the same identifier, which
                    // happens when the list contains two copies of one row.
                    session.Update(t);
                }
                session.Flush();
            }

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        /// <summary>
        /// 根据HQL语句修改
        /// </summary>
        /// <param name="hql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public int UpdateBYHQL(string hql, IDictionary parameters)
        {
            // The log input is the HQL text only, and the parameter values are not recorded.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                IQuery query = session.CreateQuery(hql);
                if (parameters != null)
                {
                    // Keys are turned into names with ToString, so any key object works as long as
                    // its text matches a parameter name used in the HQL.
                    foreach (var key in parameters.Keys)
                    {
                        var para = parameters[key];
                        // object[] is tested before ICollection because an array also implements
                        // ICollection. Both are bound as list parameters, as used by "in (:name)".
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
                            // A string is not an ICollection, so it lands here and is bound as a
                            // single value rather than as a list of characters.
                            query.SetParameter(key.ToString(), parameters[key]);
                        }
                    }
                }
                // Runs without an explicit transaction and returns the number of affected rows
                // reported by NHibernate.
                var result = query.ExecuteUpdate();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        /// <summary>
        /// 根据HQL语句修改列表
        /// </summary>
        /// <param name="queryDict"></param>
        /// <returns></returns>
        public int UpdateBYHQLList(Dictionary<string, IDictionary> queryDict)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryDict), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // All statements run in one transaction. The first failure rolls back every
                // earlier statement and rethrows. The result is always 0, not a row count.
                ITransaction trans = session.BeginTransaction();
                // The keys are the HQL texts, so a given statement can appear only once. Each
                // value holds that statement's named parameters, or null.
                foreach (KeyValuePair<string, IDictionary> item in queryDict)
                {
                    try
                    {
                        var hql = item.Key;
                        var parameters = item.Value;

                        // Each statement gets its own IQuery in the same session and transaction,
                        // so a later statement sees the changes of earlier ones. Statements run in
                        // the dictionary's enumeration order.
                        IQuery query = session.CreateQuery(hql);
                        if (parameters != null)
                        {
                            foreach (var key in parameters.Keys)
                            {
                                var para = parameters[key];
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
                                    query.SetParameter(key.ToString(), parameters[key]);
                                }
                            }
                        }

                        query.ExecuteUpdate();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw ex;
                    }
                }

                // Commit is reached only when every statement has succeeded. An empty dictionary
                // commits an empty transaction and still returns 0.
                trans.Commit();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return 0;
            }
        }

        /// <summary>
        /// 根据HQL语句修改列表
        /// </summary>
        /// <param name="hqlList"></param>
        /// <returns></returns>
        public int UpdateBYHQLList(List<string> hqlList)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(hqlList), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                // Every HQL string runs in a single transaction. The first failure rolls back the
                // batch and rethrows.
                ITransaction trans = session.BeginTransaction();
                foreach (var item in hqlList)
                {
                    try
                    {
                        // These strings carry no parameters, so any values must already be written
                        // into the HQL text.
                        IQuery query = session.CreateQuery(item);
                        query.ExecuteUpdate();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw ex;
                    }
                }
                // Statements run in list order. A duplicate string runs again each time it
                // appears, whereas the dictionary overload cannot hold the same statement twice.
                trans.Commit();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return 0;
            }
        }
        #endregion

        #region 查询

        #region 根据唯一主键查询对象
        /// <summary>
        /// 根据字符型主键查询记录
        /// </summary>
        /// <param name="id"></param>
        public T SelectByPrimaryKeys(string id)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, id, out var logMsg);

            // The three key overloads differ only in the type of id passed to
            // DataAccessor.FindByPrimaryKey and in how the id is turned into log text.
            var result = new DataAccessor().FindByPrimaryKey<T>(id);

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        /// <summary>
        /// 根据唯一主键查询对象
        /// </summary>
        /// <param name="id"></param>
        public T SelectByPrimaryKeys(int id)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, id.ToString(), out var logMsg);

            var result = new DataAccessor().FindByPrimaryKey<T>(id);

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        /// <summary>
        /// 按主键查询
        /// </summary>
        /// <param name="id"></param>
        public T SelectByPrimaryKeys(object id)
        {
            // id.ToString() is evaluated for the log first, so a null id throws
            // NullReferenceException before any lookup runs.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, id.ToString(), out var logMsg);

            var result = new DataAccessor().FindByPrimaryKey<T>(id);

            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        #endregion

        #region 查询所有

        public IList<T> SelectAll()
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                // A Criteria query with no restrictions loads every row of T. The list is filled
                // before the session is disposed, but lazy associations on its items cannot load
                // after that.
                var result = session.CreateCriteria(typeof(T)).List<T>();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        #endregion

        #region NHibernateQueryParameter查询

        /// <summary>
        /// 根据条件查询列表
        /// </summary>
        /// <param name="queryParameter">NHibernate查询参数</param>
        /// <returns></returns>
        public IList<T> Select(NHibernateQueryParameter queryParameter)
        {
            // A null parameter is rejected before any logging or session work, with a plain
            // Exception.
            if (queryParameter == null)
            {
                throw new Exception("NHibernateQueryParameter is not null");
            }
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryParameter), out var logMsg);

            ISession session;
            // GetICriteria applies the filters, paging and ordering from queryParameter and
            // returns the session it opened through the out parameter. That session must stay open
            // until List has run.
            var criteria = GetICriteria(queryParameter.QueryExpresses,
                queryParameter.QueryPagingContext,
                queryParameter.QueryOrders, out session);
            // GetICriteria opened the session, so it is closed here whether or not the query
            // succeeds.
            try
            {
                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
            finally
            {
                if (session.IsOpen && session.IsOpen)
                {
                    session.Close();
                }
            }
        }

        public List<T> Select(ICriterion criterion)
        {
            if (criterion == null)
            {
                throw new Exception("NHibernateQueryParameter is not null");
            }
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(criterion), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                // Future defers the query until ToList enumerates it.
                var result = session.QueryOver<T>().Where(criterion).Future().ToList();

                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        #endregion

        #region HQL

        #region 根据HQL语句查询
        /// <summary>
        /// A call with exactly hql and a dictionary binds to the two-parameter
        /// SelectByHQL&lt;NewT&gt; further down, because C# prefers the overload that needs no
        /// default values. This overload is chosen when paging is passed or when the parameters
        /// argument is left out.
        /// </summary>
        public IList<NewT> SelectByHQL<NewT>(string hql, IDictionary parameters = null, PagingContext queryPagingContext = null)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);
            var result = new DataAccessor().SelectByHQL<NewT>(hql, parameters, queryPagingContext);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        #endregion

        #region linq查询对象
        /// <summary>
        /// 根据条件查询单个对象
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public T SelectOne(ICriterion criterion)
        {
            if (criterion == null)
            {
                throw new Exception("Criterion is not null");
            }
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(criterion), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Take(1) limits the query to one row, so SingleOrDefault returns that row or
                // null.
                var result = session.QueryOver<T>().Where(criterion).Take(1).SingleOrDefault();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public T SelectOne(IList<ICriterion> expressions)
        {
            if (expressions == null)
            {
                throw new Exception("NHibernateQueryParameter is not null");
            }
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(expressions), out var logMsg);
            ISession session;
            // No paging or ordering is passed, so the database decides which row comes first. The
            // following SetFirstResult(0) and SetMaxResults(1) limit the fetch to one row.
            var criteria = GetICriteria(expressions,
                null,
                null, out session);
            try
            {
                var result = criteria
                     .SetFirstResult(0)
                        .SetMaxResults(1)
                        .List<T>().FirstOrDefault();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
            finally
            {
                if (session.IsOpen)
                {
                    session.Close();
                }
            }
        }
        #endregion

        #region 原始返回混合类型查询
        /// <summary>
        /// 根据条件查询自定义多列的列表
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="queryParameter"></param>
        /// <param name="sortName"></param>
        /// <returns></returns>
        public IList<object[]> SelectCustomList(Expression<Func<T, object>> expression,
            NHibernateQueryParameter queryParameter, string sortName = "")
        {
            if (expression == null)
            {
                throw new Exception("未指定返回列");
            }
            // queryParameter is serialized for the log before it is used and is not null-checked
            // here. A null value throws NullReferenceException when its QueryExpresses is read
            // below.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryParameter), out var logMsg);

            ISession session;
            var criteria = GetICriteria(queryParameter.QueryExpresses,
                        queryParameter.QueryPagingContext,
                        queryParameter.QueryOrders, out session);
            try
            {
                ProjectionList projectionList = Projections.ProjectionList();

                if (expression.Body is NewExpression)
                {
                    // The lambda must create an anonymous object with at least two members. Each
                    // object[] row holds those members in declaration order.
                    if ((expression.Body as NewExpression).Members.Count() <= 1)
                    {
                        throw new Exception("返回列必须为多列");
                    }
                    // Records whether sortName is already one of the selected members, so that the
                    // same projection is not added twice.
                    var isAdd = false;//是否已经添加
                    foreach (var col in (expression.Body as NewExpression).Members)
                    {
                        if (sortName == col.Name)
                            isAdd = true;
                        // The anonymous member name is used as the mapped property name. new {
                        // x.Name, x.Age } selects Name and Age, while a renamed member such as new
                        // { N = x.Name } looks up a property called N.
                        projectionList.Add(Projections.Property(col.Name));
                    }
                    // If sortName is not one of the selected members, it is added as an extra last
                    // projection.
                    if (!isAdd && !string.IsNullOrEmpty(sortName))
                    {
                        projectionList.Add(Projections.Property(sortName));
                    }
                }
                else
                {
                    throw new Exception("返回列必须为匿名多列");
                }
                // Each row arrives as object[] in projection order. When sortName was appended,
                // every row carries it as one extra last element.
                return criteria.SetProjection(projectionList).List<object[]>().ToList();
            }
            finally
            {
                if (session.IsOpen)
                {
                    session.Close();
                }
                // Unlike most methods here, the log is written in finally, so a query that throws
                // is logged too.
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
            }
        }

        /// <summary>
        /// 根据条件查询自定义多列的列表（行为 object[]，TResult 不改变结果）
        /// </summary>
        public IList<object[]> SelectCustomList<TResult>(Expression<Func<T, object>> expression,
            NHibernateQueryParameter queryParameter, string sortName = "")
        {
            return SelectCustomList(expression, queryParameter, sortName);
        }

        /// <summary>
        /// 根据条件查询一列自定义列表。
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="queryParameter"></param>
        /// <returns></returns>
        public IList<object> SelectCustomOneList(Expression<Func<T, object>> expression, NHibernateQueryParameter queryParameter)
        {

            if (expression == null)
            {
                throw new Exception("未指定返回列");
            }
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryParameter), out var logMsg);

            ISession session;
            var criteria = GetICriteria(queryParameter.QueryExpresses,
                     queryParameter.QueryPagingContext,
                     queryParameter.QueryOrders, out session);
            try
            {
                ProjectionList projectionList = Projections.ProjectionList();

                if (expression.Body is NewExpression)
                {
                    // Only a single-member anonymous object, a member access, a conversion or the
                    // parameter itself is accepted. Each result row is one object.
                    if ((expression.Body as NewExpression).Members.Count() != 1)
                    {
                        throw new Exception("返回列必须为单列");
                    }
                    foreach (var col in (expression.Body as NewExpression).Members)
                    {
                        projectionList.Add(Projections.Property(col.Name));
                    }
                }
                else
                {
                    if (expression.Body is MemberExpression
                      || expression.Body is UnaryExpression
                      || expression.Body is ParameterExpression)
                    {
                        // The member name is read from the lambda itself, so x => x.Age projects
                        // Age. A value-type member arrives wrapped in a Convert node, which is why
                        // UnaryExpression is accepted.
                        projectionList.Add(Projections.Property(expression));
                    }
                    else
                    {
                        throw new Exception("返回列必须为单列");
                    }
                }
                // Each row is a single object that holds the selected value.
                return criteria.SetProjection(projectionList).List<object>().ToList();
            }
            finally
            {
                if (session.IsOpen)
                {
                    session.Close();
                }
                // As in SelectCustomList, logging sits in finally, so it also covers queries that
                // fail.
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
            }
        }
        #endregion

        #region 执行返回一个查询结果的查询
        /// <summary>
        /// 构建一个Session中的一个ICriteria查询对象。  
        /// </summary>
        /// <param name="expresses"></param>
        /// <param name="pagingContext"></param>
        /// <param name="orders"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        private ICriteria GetICriteria(IList<ICriterion> expresses,
            PagingContext pagingContext,
            IList<Order> orders, out ISession session)
        {
            // This method logs its own entry. A caller that also logs therefore produces two
            // entries for one query when CheckRule accepts both keys.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(expresses), out var logMsg);
            // The session is opened here and not closed. The caller receives it through the out
            // parameter and must close it after the criteria has been executed.
            session = new DataAccessor().OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            if (expresses != null)
            {
                foreach (var express in expresses)
                {
                    criteria.Add(express);
                }
            }
            if (pagingContext != null)
            {
                // PageStartIndex is used as a 0-based row offset and PageSize as the row limit,
                // with no conversion from page numbers.
                criteria.SetFirstResult(pagingContext.PageStartIndex);
                criteria.SetMaxResults(pagingContext.PageSize);
            }
            if (orders != null)
            {
                foreach (var order in orders)
                {
                    // Orders are added in list order, so the first entry is the primary sort key.
                    criteria.AddOrder(order);
                }
            }
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return criteria;
        }
        /// <summary>
        /// 返回一个Scalar值。  
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="queryParameter"></param>
        /// <returns></returns>
        public object SelectExecuteScalar(Expression<Func<T, object>> expression, NHibernateQueryParameter queryParameter)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryParameter), out var logMsg);

            // The whole queryParameter goes on, including paging and ordering. With a page set,
            // the first value on that page is returned.
            var result = SelectExecuteScalarGetIdCustom(Projections.Property(expression), queryParameter);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        public object SelectExecuteScalar<TEntity>(Expression<Func<TEntity, object>> expression, NHibernateQueryParameter queryParameter)
        {
            // This overload writes no log. TEntity only shapes the lambda: the criteria still
            // queries T, so the property named by the expression must exist on T.
            return SelectExecuteScalarGetIdCustom(Projections.Property(expression), queryParameter);
        }

        public object SelectExecuteScalar(NHibernateQueryParameter queryParameter)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryParameter), out var logMsg);

            // Only the filters and orders are passed on, so any paging in queryParameter has no
            // effect here.
            var result = new DataAccessor().SelectExecuteScalar<T>(queryParameter.QueryExpresses, queryParameter.QueryOrders);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        public int SelectTotalCount(string keyName, NHibernateQueryParameter queryParameter)
        {
            // Projections.Count(keyName) counts the matching rows where keyName is not null. A
            // fresh parameter that carries only the filters drops paging and ordering, so the
            // count covers every match rather than one page.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, keyName, out var logMsg);

            // The count is parsed from its string form, so the projection's numeric type does not
            // matter.
            var result = int.Parse(SelectExecuteScalarGetIdCustom(Projections.Count(keyName), new NHibernateQueryParameter { QueryExpresses = queryParameter.QueryExpresses }).ToString());
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        /// <summary>
        /// 返回一个Scalar值。  
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="queryParameter"></param>
        /// <returns></returns>
        private object SelectExecuteScalarGetIdCustom(SimpleProjection expression, NHibernateQueryParameter queryParameter)
        {
            if (expression == null)
            {
                throw new Exception("未指定返回列");
            }
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(queryParameter), out var logMsg);
            ISession session;
            // The session from GetICriteria is closed in finally, after the result has been read.
            var criteria = GetICriteria(queryParameter.QueryExpresses,
                     queryParameter.QueryPagingContext,
                     queryParameter.QueryOrders, out session);
            try
            {
                // A count returns one value through UniqueResult. Any other projection returns the
                // first row, or null if there are none.
                if (expression is CountProjection)
                {
                    return criteria.SetProjection(expression).UniqueResult();
                }
                // For a property projection, paging from queryParameter limits the list before its
                // first element is taken.
                var list = criteria.SetProjection(expression).List<object>().ToList();
                if (list.Count == 0)
                {
                    // No matching row gives null, so callers must handle a null result.
                    // SelectTotalCount avoids this because it always uses a count projection.
                    return null;
                }
                else
                {
                    return list[0];
                }
            }
            finally
            {
                if (session.IsOpen)
                {
                    session.Close();
                }
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
            }
        }
        #endregion

        #region 执行修改删除sql语句
        public object ExecuteSqlCommand(string sql)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);
            // The SQL text goes to DataAccessor unchanged, and that call's result is returned as
            // object.
            var result = new DataAccessor().ExecuteSqlCommand(sql);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        #endregion

        #region 构建多对象查询条件

        #region 等于相等
        public IList<ICriterion> BuildEqRestrictions(Expression<Func<T, object>> parameterKeys, object[] parameterValues)
        {
            string propertyName = "";
            List<ICriterion> iCriterions = new List<ICriterion>();
            if (parameterKeys.Body is NewExpression)//匿名类支持
            {
                // An anonymous type pairs each member with a value by position. For x => new { A,
                // B } with values {1, "a"}, the result is A = 1 and B = "a". The counts must
                // match.
                var count = (parameterKeys.Body as NewExpression).Members.Count();
                if (parameterValues.Count() != count)
                {
                    throw new Exception("参数个数不匹配！");
                }
                // Logs the number of anonymous members before the criteria are built.
                LogManager.Info(count.ToString() ?? "");
                var i = 0;
                foreach (var col in (parameterKeys.Body as NewExpression).Members)
                {
                    propertyName = col.Name;
                    iCriterions.Add(Restrictions.Eq(propertyName, parameterValues[i]));
                    i++;
                }
            }
            else
            {
                // If the operand of the Convert node is not a member access, as in x =>
                // (object)(x.A + 1), the cast yields null and reading Member throws
                // NullReferenceException.
                if (parameterKeys.Body is UnaryExpression)//如果返回的是enum类型
                {
                    // A property of enum or value type is wrapped in a Convert node when it is
                    // boxed to object, so the member name is read from the operand.
                    propertyName = ((parameterKeys.Body as UnaryExpression).Operand as MemberExpression).Member.Name;
                }
                else if (parameterKeys.Body is MemberExpression)
                {
                    propertyName = (parameterKeys.Body as MemberExpression).Member.Name;
                }
                else if (parameterKeys.Body is ParameterExpression)
                {
                    // For x => x, the type name of T is used as the property name, for example Foo
                    // for a class Foo.
                    propertyName = (parameterKeys.Body as ParameterExpression).Type.Name;
                }
                // This throws only when the value count is not 1 and no name was found. Only the
                // first value is used.
                if (parameterValues.Count() != 1 && string.IsNullOrEmpty(propertyName))//参数处理异常
                {
                    throw new Exception("参数个数不匹配！");
                }
                // If a name was found and parameterValues is empty, this index throws
                // IndexOutOfRangeException.
                iCriterions.Add(Restrictions.Eq(propertyName, parameterValues[0]));
            }
            // The list holds one equality per anonymous member, or exactly one for the other
            // lambda forms.
            return iCriterions;
        }
        #endregion
        #endregion

        #region 根据SQL语句查询
        public IList<object[]> SelectCustomByHQL(string hql, IDictionary parameters = null)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);

            // Each row of a multi-column HQL select comes back as object[] in select order.
            // DataAccessor.SelectAll runs the query.
            var result = new DataAccessor().SelectAll<object[]>(hql, parameters);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        public IList<object> SelectOneListCustomByHQL(string hql, IDictionary parameters = null)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);

            // With a single-column select, each row is a plain object. A multi-column select would
            // still deliver object[] rows, typed here as object.
            var result = new DataAccessor().SelectAll<object>(hql, parameters);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }


        /// <summary>
        /// 根据HQL语句执行一个Scalar值。  
        /// </summary>
        /// <param name="hql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public object ExecuteScalarByHQL(string hql, IDictionary parameters)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);

            // T is passed as the type argument to DataAccessor.ExecuteScalar. The HQL itself
            // decides which value comes back.
            var result = new DataAccessor().ExecuteScalar<T>(hql, parameters);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        public IList<T> SelectByHQL(string hql, IDictionary parameters = null)
        {
            // Results are requested as T, so the HQL's select has to yield T instances.
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);

            // This overload returns directly and never writes the log entry that CheckRule
            // prepared.
            return new DataAccessor().SelectAll<T>(hql, parameters);
        }

        public IList<NewT> SelectByHQL<NewT>(string hql, IDictionary parameters)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, hql, out var logMsg);
            // object, object[] and IDictionary results are returned as NHibernate yields them. Any
            // other NewT is filled by AliasToBean, so the HQL select aliases must match NewT's
            // property names.
            if (typeof(NewT) == typeof(object) || typeof(NewT) == typeof(object[]) || typeof(NewT) == typeof(IDictionary))
            {
                var result = new DataAccessor().SelectAll<NewT>(hql, parameters);
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
            else
            {
                // For example, select f.Name as Name, f.Size as Size from Foo f fills a NewT with
                // properties Name and Size. An alias with no matching property makes the
                // transformer throw.
                var result = new DataAccessor().SelectAll<NewT>(hql, parameters, q => q.SetResultTransformer(Transformers.AliasToBean(typeof(NewT))));
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }

        }

        /// <summary>
        /// 构建多对象查询参数
        /// </summary>
        /// <param name="parameterKeys">对象属性</param>
        /// <param name="parameterValues">属性值</param>
        /// <returns></returns>
        private IDictionary BuildIDictionaryParameters(Expression<Func<T, object>> parameterKeys, object[] parameterValues)
        {
            // Builds the same name-to-value pairs as BuildEqRestrictions, but as a dictionary,
            // which is the shape the HQL methods here take as their parameters argument. For x =>
            // new { A, B } with {1, 2}, it gives A=1 and B=2.
            string propertyName = "";
            IDictionary iCriterions = new Dictionary<string, object>();
            if (parameterKeys.Body is NewExpression)//匿名类支持
            {
                var count = (parameterKeys.Body as NewExpression).Members.Count();
                if (parameterValues.Count() != count)
                {
                    throw new Exception("参数个数不匹配！");
                }
                LogManager.Info(count.ToString() ?? "");
                var i = 0;
                foreach (var col in (parameterKeys.Body as NewExpression).Members)
                {
                    propertyName = col.Name;
                    // Builds named parameters in the same positional way as BuildEqRestrictions. A
                    // repeated member name would make Add throw.
                    iCriterions.Add(propertyName, parameterValues[i]);
                    i++;
                }
            }
            else
            {
                if (parameterKeys.Body is UnaryExpression)//如果返回的是enum类型
                {
                    propertyName = ((parameterKeys.Body as UnaryExpression).Operand as MemberExpression).Member.Name;
                }
                else if (parameterKeys.Body is MemberExpression)
                {
                    propertyName = (parameterKeys.Body as MemberExpression).Member.Name;
                }
                else if (parameterKeys.Body is ParameterExpression)
                {
                    propertyName = (parameterKeys.Body as ParameterExpression).Type.Name;
                }
                if (parameterValues.Count() != 1 && string.IsNullOrEmpty(propertyName))//参数处理异常
                {
                    throw new Exception("参数个数不匹配！");
                }
                iCriterions.Add(propertyName, parameterValues[0]);
            }
            return iCriterions;
        }

        #endregion

        #region 根据查询条件删除

        /// <summary>
        /// 删除对象（不合并）
        /// </summary>
        /// <param name="t">要删除的对象</param>
        public void DeleteNotMerge(T t)
        {
            // No logging wraps this call. The entity goes straight to DataAccessor.DeleteNotMerge.
            new DataAccessor().DeleteNotMerge(t);
        }
        #endregion

        #region 分页
        /// <summary>
        /// 按照索引查询新列表
        /// </summary>
        /// <param name="pagingContext">分页目标</param>
        /// <param name="resultList">数据源集合</param>
        /// <returns></returns>
        public IList<T> PageList(PagingContext pagingContext, IList<T> resultList)
        {
            // Pages are 1-based. With PageIndex 2 and PageSize 10, items 10 to 19 are copied. The
            // loop stops at the first index past the page.
            IList<T> dataList = new List<T>(10);
            for (int i = 0; i < resultList.Count; i++)
            {
                // PageIndex 0 makes the upper bound 0, so the loop breaks at the first item and
                // the page is empty. A PageSize of 0 also gives an empty page.
                if (i >= (pagingContext.PageIndex - 1) * pagingContext.PageSize)
                {
                    if (i >= pagingContext.PageIndex * pagingContext.PageSize)
                    {
                        break;
                    }
                    dataList.Add(resultList[i]);
                }
            }
            return dataList;
        }

        #endregion

        #region Linq

        public List<T> Select(Expression<Func<T, bool>> expression)
        {
            var result = new List<T>().ToList();
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            // The QueryOver filter is translated from the lambda, so it may use only members that
            // NHibernate can map to columns.
            using (var session = new DataAccessor().OpenSession())
            {
                // The result is read inside the session, and the log is written after the session
                // closes.
                result = session.QueryOver<T>().Where(expression).List().ToList();
            }
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        /// <summary>
        /// 获取指定排序字段的所有记录
        /// </summary>
        /// <param name="orderBy">排序表达式</param>
        /// <param name="descending">是否降序</param>
        /// <returns></returns>
        public List<T> Select(Expression<Func<T, object>> orderBy, bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // No filter is applied, so every row of T is loaded in the requested order.
                var criteria = session.CreateCriteria<T>();

                // Order's second argument means ascending, so it is the inverse of descending.
                var order = new Order(Projections.Property(orderBy),
                    !descending);
                criteria.AddOrder(order);

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public T SelectFirstOrDefault(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Take(1) means SingleOrDefault sees at most one row, so several matches do not
                // throw. Without an order, the row chosen is whichever the database returns first.
                var obj = session.QueryOver<T>().Where(expression).Take(1).SingleOrDefault();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return obj;
            }
        }

        public T SelectFirstOrDefault(Expression<Func<T, bool>> expression, Expression<Func<T, object>>[] orderBys, bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<T>();

                // A null filter is allowed and means no restriction.
                if (expression != null)
                    criteria.Add(Restrictions.Where(expression));

                if (orderBys != null)
                {
                    // Null entries are skipped. All orders share one direction, so ascending and
                    // descending keys cannot be mixed in one call.
                    foreach (Expression<Func<T, object>> item in orderBys)
                    {
                        if (item != null)
                        {
                            var p = Projections.Property(item);
                            if (p != null)
                            {
                                var order = new Order(p, !descending);
                                criteria.AddOrder(order);
                            }
                        }
                    }
                }

                // Offset 0 and limit 1 fetch only the top row after ordering.
                var result = criteria.SetFirstResult(0)
                        .SetMaxResults(1)
                        .List<T>();
                var one = result.FirstOrDefault();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return one;
            }
        }
        public T SelectFirstOrDefault(Expression<Func<T, bool>> expression, Expression<Func<T, object>> orderBy, bool descending)
        {
            // Wraps the single order in an array. A null orderBy becomes a one-element array
            // holding null, which the array overload skips.
            Expression<Func<T, object>>[] tempArray = new Expression<Func<T, object>>[] { orderBy };
            return SelectFirstOrDefault(expression, tempArray, descending);
        }
        /// <summary>
        /// 获取指定条件的记录
        /// </summary>
        /// <param name="expression">lambda表达式</param>
        /// <returns></returns>
        public List<T> Select(Expression<Func<T, bool>> expression, Expression<Func<T, object>> orderBy, bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<T>();

                // Restrictions.Where turns the lambda into a criterion. A null filter returns all
                // rows.
                if (expression != null)
                    criteria.Add(Restrictions.Where(expression));

                if (orderBy != null)
                {
                    var p = Projections.Property(orderBy);
                    if (p != null)
                    {
                        var order = new Order(p, !descending);
                        criteria.AddOrder(order);
                    }
                }

                var result = criteria.List<T>();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result.ToList();
            }
        }

        /// <summary>
        /// 获取指定条件及排序字段，大小的记录
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="descending">是否降序</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <returns></returns>
        public List<T> Select(ICriterion criterion, Expression<Func<T, object>> orderBy, bool descending, int pageIndex, int pageSize)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // This overload returns only the page. The overloads with out totalCount also run
                // a count query.
                var criteria = session.CreateCriteria<T>();

                if (criterion != null)
                    criteria.Add(criterion);

                if (orderBy != null)
                {
                    var p = Projections.Property(orderBy);
                    if (p != null)
                    {
                        var order = new Order(p, !descending);
                        criteria.AddOrder(order);
                    }
                }

                // Pages are 1-based. Page 3 of size 20 starts at row 40.
                var startRow = (pageIndex - 1) * pageSize;


                criteria.SetFirstResult(startRow);
                criteria.SetMaxResults(pageSize);

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        public List<T> Select(Expression<Func<T, bool>> expression, Expression<Func<T, object>>[] orderBys, bool descending, int pageIndex, int pageSize)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<T>();

                if (expression != null)
                    criteria.Add(Restrictions.Where(expression));

                if (orderBys != null)
                {
                    foreach (Expression<Func<T, object>> item in orderBys)
                    {
                        if (item != null)
                        {
                            var p = Projections.Property(item);
                            if (p != null)
                            {
                                var order = new Order(p, !descending);
                                criteria.AddOrder(order);
                            }
                        }
                    }
                }

                // Uses the same 1-based arithmetic as the single-order overload: pageIndex 1 with
                // pageSize 15 reads rows 0 to 14.
                var startRow = (pageIndex - 1) * pageSize;


                criteria.SetFirstResult(startRow);
                criteria.SetMaxResults(pageSize);

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        //获取指定条件及排序字段，大小的记录
        public List<T> Select(Expression<Func<T, bool>> expression, Expression<Func<T, object>> orderBy, bool descending, int pageIndex, int pageSize)
        {
            // Delegates to the array overload with one order. A null orderBy is skipped there, so
            // the page is then unordered.
            Expression<Func<T, object>>[] tempArray = new Expression<Func<T, object>>[] { orderBy };
            return Select(expression, tempArray, descending, pageIndex, pageSize);

        }

        //获取指定条件表达式及排序字段，大小的记录
        public List<T> Select(Expression<Func<T, bool>> where, Expression<Func<T, object>> orderBy,
            bool descending, int pageIndex, int pageSize, out int totalCount)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            ICriterion iwhere = null;
            if (where != null)
            {
                // A null filter stays null, and the overloads below then count and load without
                // restriction.
                iwhere = Restrictions.Where(where);
            }
            // Passing false keeps pageIndex a 1-based page number in the chained overloads. Each
            // level writes its own log entry when CheckRule allows.
            var result = Select(iwhere, orderBy, descending, pageIndex, pageSize, out totalCount, false);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }
        /// <summary>
        /// 获取指定条件表达式及排序字段的记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="orderBy"></param>
        /// <param name="descending"></param>
        /// <returns></returns>
        public List<T> Select(ICriterion criterion, Expression<Func<T, object>> orderBy,
            bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Unpaged variant: every matching row is loaded, optionally ordered.
                var criteria = session.CreateCriteria<T>();

                if (criterion != null)
                    criteria.Add(criterion);

                if (orderBy != null)
                {
                    var p = Projections.Property(orderBy);
                    if (p != null)
                    {
                        var order = new Order(p, !descending);
                        criteria.AddOrder(order);
                    }
                }

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        /// <summary>
        /// 获取指定条件表达式及排序字段，大小的记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="descending">是否降序</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">记录总数</param>
        /// <returns></returns>
        public List<T> Select(ICriterion criterion, Expression<Func<T, object>> orderBy,
            bool descending, int pageIndex, int pageSize, out int totalCount, bool isStartPageIndex = false)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            IProjection p = null;
            if (orderBy != null)
            {
                // The lambda is turned into a property projection here so that the IProjection
                // overload can build the Order.
                p = Projections.Property(orderBy);
            }
            var result = Select(criterion, p, descending, pageIndex, pageSize, out totalCount, isStartPageIndex);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        /// <summary>
        /// 获取指定条件表达式及排序字段，大小的记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="descending">是否降序</param>
        /// <param name="start">记录起始位置</param>
        /// <param name="count">记录数</param>
        /// <param name="totalCount">满足条件的记录总数</param>
        /// <returns></returns>
        public List<T> Take(ICriterion criterion, Expression<Func<T, object>> orderBy,
            bool descending, int start, int count, out int totalCount)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            IProjection p = null;
            var orders = new List<Order>();
            if (orderBy != null)
            {
                p = Projections.Property(orderBy);
                // The order is built before the session opens and is applied only to the second
                // criteria, the one that fetches data.
                orders.Add(new Order(p, !descending));
            }
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<T>();
                if (criterion != null)
                    criteria.Add(criterion);
                // SetProjection changes this criteria into a row count. The data query below
                // therefore builds a new criteria with the same criterion.
                totalCount = criteria.SetProjection(Projections.RowCount()).UniqueResult<int>();

                criteria = session.CreateCriteria<T>();
                if (criterion != null)
                {
                    criteria.Add(criterion);
                }

                if (orders != null)
                {
                    foreach (var order in orders)
                    {
                        criteria.AddOrder(order);
                    }
                }

                // start is a 0-based row offset, not a page number.
                criteria.SetFirstResult(start);
                criteria.SetMaxResults(count);

                var result = criteria.List<T>();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result.ToList();
            }
        }
        /// <summary>
        /// 获取指定条件表达式及排序字段，大小的记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="descending">是否降序</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">记录总数</param>
        /// <returns></returns>
        public List<T> Select(ICriterion criterion, IProjection orderBy,
           bool descending, int pageIndex, int pageSize, out int totalCount, bool isStartPageIndex = false)
        {

            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            var orders = new List<Order>();
            if (orderBy != null)
            {
                // A null orderBy leaves the order list empty, so rows come back in whatever order
                // the database returns.
                orders.Add(new Order(orderBy, !descending));
            }
            var result = Select(criterion, orders, pageIndex, pageSize, out totalCount, isStartPageIndex);
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        public List<T> Select(ICriterion criterion, List<Order> orders,
           int pageIndex, int pageSize, out int totalCount, bool isStartPageIndex = false)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(criterion), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<T>();
                if (criterion != null)
                {
                    criteria.Add(criterion);
                }
                // The total ignores paging and ordering. It counts every row that matches the
                // criterion.
                totalCount = criteria.SetProjection(Projections.RowCount()).UniqueResult<int>();

                criteria = session.CreateCriteria<T>();
                if (criterion != null)
                {
                    criteria.Add(criterion);
                }

                if (orders != null)
                {
                    foreach (var order in orders)
                    {
                        criteria.AddOrder(order);
                    }
                }

                // With isStartPageIndex set, pageIndex is used directly as a 0-based row offset.
                // Otherwise it is a 1-based page number.
                if (!isStartPageIndex)
                {
                    var startRow = (pageIndex - 1) * pageSize;
                    criteria.SetFirstResult(startRow);
                }
                else
                {
                    // With isStartPageIndex true, pageIndex 30 and pageSize 10 read rows 30 to 39.
                    // With it false, the same values read rows 290 to 299.
                    criteria.SetFirstResult(pageIndex);
                }

                criteria.SetMaxResults(pageSize);

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        /// <summary>
        /// 获取指定条件表达式及排序字段，大小的记录
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="orders">排序，可以多列排序</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <returns></returns>
        public List<T> Select(ICriterion criterion, List<Order> orders,
            int pageIndex, int pageSize)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(criterion), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Same query as the counting overload above, without the count and without the
                // offset switch. Here pageIndex is always a 1-based page number.
                var criteria = session.CreateCriteria<T>();
                if (criterion != null)
                {
                    criteria.Add(criterion);
                }

                if (orders != null)
                {
                    foreach (var order in orders)
                    {
                        criteria.AddOrder(order);
                    }
                }

                var startRow = (pageIndex - 1) * pageSize;
                criteria.SetFirstResult(startRow);

                criteria.SetMaxResults(pageSize);

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public List<T> Select(int pageIndex, int pageSize)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Format("pageIndex:{0};pageSize:{1}", pageIndex, pageSize), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // No filter or order is applied, so which rows fall on a page depends on the
                // database's row order.
                var criteria = session.CreateCriteria<T>();

                var startRow = (pageIndex - 1) * pageSize;

                criteria.SetFirstResult(startRow);
                criteria.SetMaxResults(pageSize);

                var result = criteria.List<T>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        public bool IsExists(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // RowCount counts every matching row rather than stopping at the first. Any count
                // above zero gives true.
                var result = session.QueryOver<T>().Where(expression).RowCount();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result > 0;
            }
        }
        public bool IsExists(ICriterion criterion)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(criterion), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                var result = session.QueryOver<T>().Where(criterion).RowCount();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result > 0;
            }
        }
        /// <summary>
        /// 记录数
        /// </summary>
        /// <param name="expression">lambda表达式</param>
        /// <returns></returns>
        public int SelectCount(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var result = session.QueryOver<T>().Where(expression).RowCount();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public int SelectCount(ICriterion criterion)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, JsonConvert.SerializeObject(criterion), out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                // Same count as the lambda overload, for a criterion built elsewhere. The
                // criterion is serialized as JSON for the log input.
                var result = session.QueryOver<T>().Where(criterion).RowCount();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        /// <summary>
        /// 记录数
        /// </summary>
        /// <returns></returns>
        public int SelectCount()
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Counts every row of T, with no filter.
                var result = session.QueryOver<T>().RowCount();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        #region sql查询返回对象
        /// <summary>
        /// 根据SQL查询返回对象
        /// </summary>
        /// <typeparam name="NewT"></typeparam>
        /// <param name="sql">SQL</param>
        /// <returns>NewT</returns>
        public NewT SelectUniqueResultBySql<NewT>(string sql)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // The SQL runs as native SQL. NHibernate's UniqueResult throws when the query
                // returns more than one row.
                var result = session.CreateSQLQuery(sql).UniqueResult<NewT>();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        /// <summary>
        /// 根据SQL返回一个List对象
        /// </summary>
        /// <typeparam name="NewT">范型类型</typeparam>
        /// <param name="sql">sql语句</param>
        /// <param name="startIndex">检索起始位置</param>
        /// <param name="takeCount">检索数量</param>
        /// <returns>NewT</returns>
        public List<NewT> SelectAllResultBySqlTakeNew<NewT>(string sql, int startIndex = 0, int takeCount = 0)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);

            using (var session = new DataAccessor().OpenSession())
            {
                // When both values are 0, this returns an empty list without running the SQL. The
                // same defaults in SelectAllResultBySqlTake return every row.
                if (startIndex == 0 && takeCount == 0)
                    return new List<NewT>();

                // Unlike SelectAllResultBySqlTake, the offset and limit go into the query, so only
                // the requested rows are read. The early return above writes no log.
                var result = session.CreateSQLQuery(sql).SetFirstResult(startIndex).SetMaxResults(takeCount).List<NewT>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }

        }

        /// <summary>
        /// 根据SQL返回一个List对象
        /// </summary>
        /// <typeparam name="NewT">范型类型</typeparam>
        /// <param name="sql">sql语句</param>
        /// <param name="startIndex">检索起始位置</param>
        /// <param name="takeCount">检索数量</param>
        /// <param name="totalCount">覆盖参数</param>
        /// <returns>NewT</returns>
        public List<NewT> SelectAllResultBySqlTake<NewT>(string sql, out int totalCount, int startIndex = 0, int takeCount = 0)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                if (startIndex == 0 && takeCount == 0)
                {
                    // Both values zero means no paging: every row is loaded, and totalCount equals
                    // the list size.
                    var data1 = session.CreateSQLQuery(sql).List<NewT>().ToList();
                    totalCount = data1.Count;
                    if (isReade)
                    {
                        logMsg.CallEndTime = DateTime.Now;
                        LogAnalysisHelper.WriteLog(logMsg);
                    }
                    return data1;
                }
                // All rows are loaded and then paged in memory. totalCount is the full row count
                // before Skip and Take.
                var tmpList = session.CreateSQLQuery(sql).List<NewT>();
                totalCount = tmpList.Count;
                // With 25 rows, startIndex 20 and takeCount 10, totalCount is 25 and five rows are
                // returned. A takeCount of 0 with a non-zero startIndex returns no rows.
                var t = tmpList.Skip(startIndex).Take(takeCount).ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return t;
            }
        }

        /// <summary>
        /// 根据SQL返回一个List对象（分页）
        /// </summary>
        /// <typeparam name="NewT">范型类型</typeparam>
        /// <param name="sql">sql语句</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">覆盖参数</param>
        /// <returns>NewT</returns>
        public List<NewT> SelectAllResultBySql<NewT>(string sql, out int totalCount, int pageIndex = 0, int pageSize = 0)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Both values zero returns every row, with totalCount equal to the list size.
                if (pageIndex == 0 && pageSize == 0)
                {
                    var query = session.CreateSQLQuery(sql).List<NewT>().ToList();
                    totalCount = query.Count;
                    if (isReade)
                    {
                        logMsg.CallEndTime = DateTime.Now;
                        LogAnalysisHelper.WriteLog(logMsg);
                    }
                    return query;
                }
                var tmpList = session.CreateSQLQuery(sql).List<NewT>();
                totalCount = tmpList.Count;
                // pageIndex is 1-based here. Page 2 of size 10 skips 10 rows.
                var startIndex = (pageIndex - 1) * pageSize;
                // A pageIndex of 0 with a non-zero pageSize gives a negative skip, which LINQ
                // treats as 0, so the first page is returned.
                var t = tmpList.Skip(startIndex).Take(pageSize).ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return t;
            }
        }

        /// <summary>
        /// 根据SQL返回一个List对象
        /// </summary>
        /// <typeparam name="NewT">范型类型</typeparam>
        /// <param name="sql">sql语句</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">覆盖参数</param>
        /// <returns>NewT</returns>
        public List<NewT> SelectAllResultBySql<NewT>(string sql, out int totalCount, Dictionary<string, object> perameters, int pageIndex = 0, int pageSize = 0)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Parameters are bound once on this query object, which then serves whichever
                // branch below runs.
                var _query = session.CreateSQLQuery(sql);

                // perameters must not be null. A List<string> value is bound as a list parameter,
                // and any other value as a single parameter.
                foreach (var item in perameters)
                {
                    // Only List<string> is bound as a list. A List<int> or an array goes to
                    // SetParameter as a single value.
                    if (item.Value is List<string>)
                    {
                        _query.SetParameterList(item.Key, item.Value as List<string>);
                    }
                    else
                    {
                        _query.SetParameter(item.Key, item.Value);
                    }
                }


                if (pageIndex == 0 && pageSize == 0)
                {
                    var query = _query.List<NewT>().ToList();
                    totalCount = query.Count;
                    if (isReade)
                    {
                        logMsg.CallEndTime = DateTime.Now;
                        LogAnalysisHelper.WriteLog(logMsg);
                    }
                    return query;
                }
                var tmpList = _query.List<NewT>();
                totalCount = tmpList.Count;
                // Same in-memory paging as the overload without parameters: all rows are read
                // first, then skipped and taken.
                var startIndex = (pageIndex - 1) * pageSize;
                var t = tmpList.Skip(startIndex).Take(pageSize).ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return t;
            }
        }

        /// <summary>
        /// 根据SQL返回一个List对象
        /// </summary>
        /// <typeparam name="NewT">范型类型</typeparam>
        /// <param name="sql">sql语句</param>
        /// <returns>NewT</returns>
        public List<NewT> SelectAllResultBySql<NewT>(string sql)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, sql, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Loads every row the SQL returns, with no paging and no count.
                var list = session.CreateSQLQuery(sql).List<NewT>().ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return list;
            }

        }


        #endregion


        /// <summary>
        /// 返回要查询属性的描述
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public IProjection GetProjection(Expression<Func<T, object>> expression)
        {
            // Turns a property lambda into a projection that can be used in an Order or in
            // SetProjection, as the Select overloads here do.
            return Projections.Property(expression);
        }

        public IProjection GetProjection<TEntity>(Expression<Func<TEntity, object>> expression)
        {
            // TEntity may differ from T. Only the property name is taken from the lambda, so it
            // must match a property of the entity that is queried.
            return Projections.Property(expression);
        }
        #endregion

        #region Linq To NH

        public IQueryable<T> CreateQuery(ISession session, Expression<Func<T, bool>> expression)
        {
            // The queryable is built but not run. It belongs to the caller's session, so it must
            // be enumerated before that session is disposed.
            var query = session.Query<T>();
            if (expression != null)
            {
                query = query.Where(expression);
            }
            return query;
        }

        public IQueryable<T> CreateQuery<Key>(ISession session, Expression<Func<T, Key>> orderBy, bool descending)
        {
            // Orders without filtering. A null orderBy returns the plain query over all rows.
            var query = session.Query<T>();

            if (orderBy != null)
            {
                if (descending)
                {
                    query = query.OrderByDescending(orderBy);
                }
                else
                {
                    query = query.OrderBy(orderBy);
                }
            }
            return query;
        }

        public IQueryable<T> CreateQuery<Key>(ISession session, Expression<Func<T, bool>> expression, Expression<Func<T, Key>> orderBy, bool descending)
        {
            // Combines the optional filter from the first overload with an optional order on top
            // of it.
            var query = CreateQuery(session, expression);

            if (orderBy != null)
            {
                if (descending)
                {
                    query = query.OrderByDescending(orderBy);
                }
                else
                {
                    query = query.OrderBy(orderBy);
                }
            }
            return query;
        }

        public IQueryable<T> CreateQuery<Key>(ISession session, Expression<Func<T, bool>> expression, Expression<Func<T, Key>> orderBy, bool descending, int pageIndex, int pageSize)
        {
            var query = CreateQuery(session, expression, orderBy, descending);

            // Pages are 1-based. Page 1 skips 0 rows.
            var startIndex = (pageIndex - 1) * pageSize;
            // Skip and Take are applied after ordering. With a null orderBy, which rows land on a
            // page depends on the database's row order.
            return query.Skip(startIndex).Take(pageSize);
        }

        public IQueryable<T> CreateQuery<Key>(ISession session, Expression<Func<T, Key>> orderBy, bool descending, int pageIndex, int pageSize)
        {
            // Paging without a filter, using the same 1-based page arithmetic.
            var query = CreateQuery(session, orderBy, descending);

            var startIndex = (pageIndex - 1) * pageSize;
            return query.Skip(startIndex).Take(pageSize);
        }

        #region 条件查询

        /// <summary>
        /// 获取指定条件的记录
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public List<T> Query(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            List<T> result = null;
            using (var session = new DataAccessor().OpenSession())
            {
                // The list is filled while the session is open. The log is written after the
                // session has been disposed.
                result = session.Query<T>().Where(expression).ToList();
            }
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
            return result;
        }

        public List<T> Query<Key>(Expression<Func<T, Key>> orderBy, bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Loads every row of T in the given order.
                var result = CreateQuery(session, orderBy, descending).ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public T QueryFirstOrDefault(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Without ordering, the row returned by FirstOrDefault depends on the database.
                var result = session.Query<T>().Where(expression).FirstOrDefault();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public T QueryFirstOrDefault<Key>(Expression<Func<T, bool>> expression, Expression<Func<T, Key>> orderBy, bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = CreateQuery(session, expression, orderBy, descending);
                // FirstOrDefault adds a one-row limit after the order, so the top row by the sort
                // key is returned.
                var result = query.FirstOrDefault();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public List<T> Query<Key>(Expression<Func<T, bool>> expression, Expression<Func<T, Key>> orderBy, bool descending)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = CreateQuery(session, expression, orderBy, descending).ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return query;
            }
        }

        /// <summary>
        /// 获取指定条件及排序字段，大小的记录
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="orderBy"></param>
        /// <param name="descending"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<T> Query<Key>(Expression<Func<T, bool>> expression, Expression<Func<T, Key>> orderBy, bool descending, int pageIndex, int pageSize)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // CreateQuery applies the filter, the order and 1-based paging, and ToList runs
                // the result inside this session.
                var query = CreateQuery(session, expression, orderBy, descending, pageIndex, pageSize).ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return query;
            }
        }

        /// <summary>
        /// 获取指定条件及排序字段，大小的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="descending"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<T> Query<Key>(Expression<Func<T, bool>> where, Expression<Func<T, Key>> orderBy,
            bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, string.Empty, out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = CreateQuery(session, where);
                // The count uses only the filter, before ordering and paging are applied.
                totalCount = query.Count();

                // The paged query is rebuilt from scratch, so the count above is not affected by
                // Skip and Take. Two queries run in this session.
                query = CreateQuery(session, where, orderBy, descending, pageIndex, pageSize);
                var result = query.ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        /// <summary>
        /// 获取指定条件及排序字段，大小的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="descending"></param>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<T> Take<Key>(Expression<Func<T, bool>> where, Expression<Func<T, Key>> orderBy,
            bool descending, int start, int count, out int totalCount)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(where), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var query = CreateQuery(session, where);
                // Counts with the filter alone, as the paged Query overload does.
                totalCount = query.Count();
                // start is a 0-based offset applied after ordering.
                query = CreateQuery(session, where, orderBy, descending).Skip(start).Take(count);
                var result = query.ToList();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        /// <summary>
        /// 记录数
        /// </summary>
        /// <param name="expression">lambda表达式</param>
        /// <returns></returns>
        public int QueryCount(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                var result = session.Query<T>().Where(expression).Count();
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }

        public bool QueryAny(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // Any asks the database only whether a match exists, while IsExists counts every
                // match.
                var result = session.Query<T>().Any(expression);
                if (isReade)
                {
                    logMsg.CallEndTime = DateTime.Now;
                    LogAnalysisHelper.WriteLog(logMsg);
                }
                return result;
            }
        }
        #endregion

        #region 删除

        /// <summary> 
        /// 删除符合指定条件的记录 
        /// </summary> 
        /// <param name="expression">lambda表达式</param> 
        public void Delete(Expression<Func<T, bool>> expression)
        {
            var isReade = LogAnalysisHelper.CheckRule(PatternInterceptModuleEnum.NHibernate, MethodBase.GetCurrentMethod().Name + "." + TableName, DateTime.Now, ExpressionToString(expression), out var logMsg);
            using (var session = new DataAccessor().OpenSession())
            {
                // NHibernate.Linq's Delete runs a bulk DELETE in the database without loading the
                // entities into the session.
                session.Query<T>().Where(expression).Delete();
            }
            // Logging happens after the session has been disposed, so it runs only when the delete
            // has completed without an exception.
            if (isReade)
            {
                logMsg.CallEndTime = DateTime.Now;
                LogAnalysisHelper.WriteLog(logMsg);
            }
        }

        #endregion

        #region 自动转义

        public string EscapeBackslash(string value)
        {
            // The cast gives null when the factory is not NHibernate's own SessionFactoryImpl, and
            // the value then comes back unchanged.
            var sessionFactory = DataAccessor.SessionFactory as NHibernate.Impl.SessionFactoryImpl;
            // The doubling applies only under a MySQL dialect, where a backslash escapes inside
            // string literals. For example, a\b becomes a\\b.
            if (sessionFactory != null && sessionFactory.Dialect is NHibernate.Dialect.MySQLDialect)
            {
                value = value.Replace(@"\", @"\\");
            }
            return value;
        }
        #endregion
        private string ExpressionToString(Expression<Func<T, bool>> expression)
        {
            // Only a binary body, such as x.A == 1, produces text. Any other body, or a failure
            // while formatting, gives "". A null expression also gives "".
            return HandlerBinaryExpression(expression?.Body as BinaryExpression, "");
        }
        //处理二进制表达式
        private string HandlerBinaryExpression(BinaryExpression binaryExpression, string ConnectorString)
        {
            try
            {
                if (binaryExpression != null)
                {
                    // ToString renders the expression tree with parentheses, so x => x.A == 1 logs
                    // as (x.A == 1).
                    return binaryExpression.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                // Any exception from ToString is swallowed, so building the log text cannot stop
                // the query that follows.
                return "";
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
