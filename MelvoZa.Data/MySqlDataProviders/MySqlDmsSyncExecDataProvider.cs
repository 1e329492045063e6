/*
 * Reads and writes rows of the dms_syncExec table, and maps each row's sync_id, strategy_id and
 * sync_lastTime to a DmsSyncExecDataEntity. Every public operation gets a fresh MySqlDataAccess
 * from the injected factory. It then builds a text command, from a fixed SQL constant or from
 * caller-supplied fragments, binds parameters and executes it. Read methods open a reader, clear
 * _isGotColumnsOrdinal, then pass the reader to MapDataEntity or MapDataEntitiesList. Those look
 * up column ordinals on the first row and cache them in instance fields for the rest of that
 * result set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa;

/// <summary>
/// DmsSyncExec 数据访问者(MySql 实例)
/// </summary>
namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// [自动生成]MySql 实例访问类
    /// </summary>
    public class MySqlDmsSyncExecDataProvider : DataProviders.IDmsSyncExecDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO dms_syncExec " +
                    "(sync_id,strategy_id,sync_lastTime)" +
                    " VALUES " +
                    "(@sync_id,@strategy_id,@sync_lastTime); SELECT @@IDENTITY;";

        private const string SQL_DELETE = "DELETE FROM dms_syncExec WHERE " +
                    "sync_id=@sync_id";

        private const string SQL_UPDATE = "UPDATE dms_syncExec SET " +
                    "sync_id=@sync_id,strategy_id=@strategy_id,sync_lastTime=@sync_lastTime" +
                    " WHERE " +
                    "sync_id=@o_sync_id";

        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_syncExec WHERE " +
                    "sync_id=@sync_id";

        private const string SQL_SELECT_ALL = "SELECT * FROM dms_syncExec";
        /// <summary>
        /// SelectAll uses this when isSortDesc is true; the plain form has no ORDER BY, so the
        /// server decides row order.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_syncExec ORDER BY sync_id DESC";

        /// <summary>
        /// Only the factory is held, so no connection or command outlives a single method call.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsSyncExecDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Shared by every read on this instance, and true once the ordinals below match the
        /// current reader. Each read method sets it false before mapping, so ordinals are fetched
        /// again from its own result set. This matters for SelectCustom, whose column order can
        /// differ from SELECT *.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        // 列的数字索引
        protected int _colIndexSyncId;
        protected int _colIndexStrategyId;
        protected int _colIndexSyncLastTime;

        /// <summary>
        /// 获取数据字段序号
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // GetOrdinal resolves by column name, so the result set must contain all three names
            // or the lookup throws.
            _colIndexSyncId = reader.GetOrdinal("sync_id");
            _colIndexStrategyId = reader.GetOrdinal("strategy_id");
            _colIndexSyncLastTime = reader.GetOrdinal("sync_lastTime");
        }

        /// <summary>
        /// 获取一个实体
        /// </summary>
        /// <param name="reader">数据流对象</param>
        public DmsSyncExecDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsSyncExecDataEntity entity = null;

            // Each call advances the reader by exactly one row. When no row remains it returns
            // null, which signals "not found" to single-row reads and ends the loop in
            // MapDataEntitiesList.
            if (reader.Read())
            {
                // Ordinals are looked up only on the first row read after the flag was cleared,
                // then reused for later rows of the same reader.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsSyncExecDataEntity();
                entity.SyncId = MySqlDataReaderHelper.GetString(reader, _colIndexSyncId);
                entity.StrategyId = MySqlDataReaderHelper.GetInt32(reader, _colIndexStrategyId);
                entity.SyncLastTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexSyncLastTime);
            }

            return entity;
        }

        /// <summary>
        /// 获取多个实体集合
        /// </summary>
        /// <param name="reader">数据流对象</param>
        public List<DmsSyncExecDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsSyncExecDataEntity> list = new List<DmsSyncExecDataEntity>();
            DmsSyncExecDataEntity entity = null;

            // Calls MapDataEntity until it yields null, so rows keep reader order and the list is
            // empty, not null, when nothing matched.
            for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader))
            {
                list.Add(entity);
            }

            return list;
        }

        #region  写入方法：Insert,DeleteByPrimaryKeys,Delete,UpdateByPrimaryKeys

        /// <summary>
        /// 向数据库表中插入数据
        /// </summary>
        /// <param name="entity">要插入的对象</param>
        public void Insert(DmsSyncExecDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            dataAccess.AddInputParameter(cmd, "@sync_id", MySqlDbType.VarString, entity.SyncId);
            dataAccess.AddInputParameter(cmd, "@strategy_id", MySqlDbType.Int32, entity.StrategyId);
            dataAccess.AddInputParameter(cmd, "@sync_lastTime", MySqlDbType.DateTime, entity.SyncLastTime);
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            // The scalar result is not captured, so the entity is unchanged after the insert.
            dataAccess.ExecuteScalar(cmd);
        }

        /// <summary>
        /// 根据主键删除数据库表相关记录
        /// </summary>
        public void DeleteByPrimaryKeys(string SyncId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

            dataAccess.AddInputParameter(cmd, "@sync_id", MySqlDbType.VarString, SyncId);

            // The affected-row count is not returned, so deleting a key that does not exist
            // completes without any signal.
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据自定WHERE语句从数据库表中删除记录
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // whereCause is placed verbatim after WHERE and must omit the keyword. For example,
            // "strategy_id=4" gives DELETE FROM dms_syncExec WHERE strategy_id=4.
            string strSql = string.Format(@"DELETE FROM dms_syncExec WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据主键更新数据库数据
        /// </summary>
        public void UpdateByPrimaryKeys(DmsSyncExecDataEntity entity, string SyncId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            dataAccess.AddInputParameter(cmd, "@o_sync_id", MySqlDbType.VarString, SyncId);

            dataAccess.AddInputParameter(cmd, "@sync_id", MySqlDbType.VarString, entity.SyncId);
            dataAccess.AddInputParameter(cmd, "@strategy_id", MySqlDbType.Int32, entity.StrategyId);
            dataAccess.AddInputParameter(cmd, "@sync_lastTime", MySqlDbType.DateTime, entity.SyncLastTime);

            dataAccess.ExecuteNonQuery(cmd);
        }

        #endregion

        #region 读取方法: Single,List,Custom

        /// <summary>
        /// 从数据库中获取一个实体
        /// 说明：传入主键参数，只从数据库表中检索一条记录，并返回Entity对象实例
        /// </summary>
        public DmsSyncExecDataEntity SelectByPrimaryKeys(string SyncId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(cmd, "@sync_id", MySqlDbType.VarString, SyncId);

            DmsSyncExecDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                // Returns null when no row has this key.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 从数据库中获取一个实体
        /// 说明：如果数据库表中只有一条记录，那么意味着是从表中检索第一条记录。
        ///      如果不想检索第一条记录，比如说：你想检索年龄最大的，或者只检索Status为1的记录，等等，可以使用whereCause参数。
        /// </summary>
        public DmsSyncExecDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strSql = string.Format(@"SELECT * FROM dms_syncExec WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);

            DmsSyncExecDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Only the first returned row is mapped; any further rows stay unread, and the
                // using block closes the reader.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 获取实体列表
        /// 说明：列出数据库表中全部数据
        /// </summary>
        /// <param name="isSortDesc">是否按主键降序</param>
        public List<DmsSyncExecDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;
            MySqlCommand sqlCmd = dataAccess.CreateTextCommand(sql);

            List<DmsSyncExecDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(sqlCmd))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 获取实体列表
        /// 说明：获取实体列表，可以传入WHERE、无需WHERE关键字，可指定ORDER BY，无需ORDER BY关键字
        /// </summary>
        public List<DmsSyncExecDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strSql;
            // A null or empty sortOrder drops ORDER BY. For example, whereCause "strategy_id=3"
            // with sortOrder "sync_lastTime DESC" gives SELECT * FROM dms_syncExec WHERE
            // strategy_id=3 ORDER BY sync_lastTime DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                strSql = string.Format(@"SELECT * FROM dms_syncExec WHERE {0}", whereCause);
            }
            else
            {
                strSql = string.Format(@"SELECT * FROM dms_syncExec WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);

            List<DmsSyncExecDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 获取实体列表
        /// 说明：执行传入的完整SQL语句获取实体列表
        /// </summary>
        public List<DmsSyncExecDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller supplies the whole statement, and its result set must name sync_id,
            // strategy_id and sync_lastTime for the mapping to succeed.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsSyncExecDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        #endregion

        /// <summary>
        /// 判断满足条件的记录是否存在
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strSql = string.Format(@"SELECT * FROM dms_syncExec WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);

            // Builds the same SELECT * text as SelectSingle and leaves the existence check itself
            // to MySqlDataAccess.IsExists.
            return dataAccess.IsExists(cmd);
        }
    }
} 
