/*
 * Reads and writes rows of the dms_syncStrategy table, mapping its sixteen columns to a
 * DmsSyncStrategyDataEntity. Each public method gets a new MySqlDataAccess from the stored
 * factory. It builds a command from a SQL constant or from caller-supplied WHERE and ORDER BY
 * text, binds parameters and runs it. Reads clear _isGotColumnsOrdinal, then MapDataEntity
 * resolves column ordinals on the first row and caches them in instance fields for the remaining
 * rows. The two boolean columns travel with companion NotNull flags: filled from the row when
 * reading, and passed back when inserting or updating.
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
/// DmsSyncStrategy 数据访问者(MySql 实例)
/// </summary>
namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// [自动生成]MySql 实例访问类
    /// </summary>
    public class MySqlDmsSyncStrategyDataProvider : DataProviders.IDmsSyncStrategyDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO dms_syncStrategy " +
                    "(instance_id,sync_name,user_id,sync_includeMem,sync_refuseMem,sync_serverFolderId,sync_clientPath,sync_recursive,sync_refuseFileType,sync_includeFileType,sync_clientName,sync_direction,sync_mode,sync_isServer,sync_config)" +
                    " VALUES " +
                    "(@instance_id,@sync_name,@user_id,@sync_includeMem,@sync_refuseMem,@sync_serverFolderId,@sync_clientPath,@sync_recursive,@sync_refuseFileType,@sync_includeFileType,@sync_clientName,@sync_direction,@sync_mode,@sync_isServer,@sync_config); SELECT @@IDENTITY;";

        private const string SQL_DELETE = "DELETE FROM dms_syncStrategy WHERE " +
                    "sync_id=@sync_id";

        private const string SQL_UPDATE = "UPDATE dms_syncStrategy SET " +
                    "instance_id=@instance_id,sync_name=@sync_name,user_id=@user_id,sync_includeMem=@sync_includeMem,sync_refuseMem=@sync_refuseMem,sync_serverFolderId=@sync_serverFolderId,sync_clientPath=@sync_clientPath,sync_recursive=@sync_recursive,sync_refuseFileType=@sync_refuseFileType,sync_includeFileType=@sync_includeFileType,sync_clientName=@sync_clientName,sync_direction=@sync_direction,sync_mode=@sync_mode,sync_isServer=@sync_isServer,sync_config=@sync_config" +
                    " WHERE " +
                    "sync_id=@o_sync_id";

        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_syncStrategy WHERE " +
                    "sync_id=@sync_id";

        private const string SQL_SELECT_ALL = "SELECT * FROM dms_syncStrategy";
        /// <summary>
        /// SelectAll uses this when isSortDesc is true; the plain form has no ORDER BY, so the
        /// server decides row order.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_syncStrategy ORDER BY sync_id DESC";

        /// <summary>
        /// Only the factory is held, so no connection or command outlives a single method call.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsSyncStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Shared by all reads on this instance and true once the ordinal fields match the current
        /// reader. Every read method sets it false before mapping, so ordinals come from that
        /// call's own result set. This matters for SelectCustom, whose column order can differ from
        /// SELECT *.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        // 列的数字索引
        protected int _colIndexSyncId;
        /// <summary>
        /// These ordinals, together with _colIndexSyncId above, are filled by GetColumnsOrdinal.
        /// They are valid only for the reader they were taken from.
        /// </summary>
        protected int _colIndexInstanceId;
        protected int _colIndexSyncName;
        protected int _colIndexUserId;
        protected int _colIndexSyncIncludeMem;
        protected int _colIndexSyncRefuseMem;
        protected int _colIndexSyncServerFolderId;
        protected int _colIndexSyncClientPath;
        protected int _colIndexSyncRecursive;
        protected int _colIndexSyncRefuseFileType;
        protected int _colIndexSyncIncludeFileType;
        protected int _colIndexSyncClientName;
        protected int _colIndexSyncDirection;
        protected int _colIndexSyncMode;
        protected int _colIndexSyncIsServer;
        protected int _colIndexSyncConfig;

        /// <summary>
        /// 获取数据字段序号
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Resolution is by name, so any result set mapped here must carry all sixteen column
            // names or GetOrdinal throws. That includes one from SelectCustom.
            _colIndexSyncId = reader.GetOrdinal("sync_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexSyncName = reader.GetOrdinal("sync_name");
            _colIndexUserId = reader.GetOrdinal("user_id");
            _colIndexSyncIncludeMem = reader.GetOrdinal("sync_includeMem");
            _colIndexSyncRefuseMem = reader.GetOrdinal("sync_refuseMem");
            _colIndexSyncServerFolderId = reader.GetOrdinal("sync_serverFolderId");
            _colIndexSyncClientPath = reader.GetOrdinal("sync_clientPath");
            _colIndexSyncRecursive = reader.GetOrdinal("sync_recursive");
            _colIndexSyncRefuseFileType = reader.GetOrdinal("sync_refuseFileType");
            _colIndexSyncIncludeFileType = reader.GetOrdinal("sync_includeFileType");
            _colIndexSyncClientName = reader.GetOrdinal("sync_clientName");
            _colIndexSyncDirection = reader.GetOrdinal("sync_direction");
            _colIndexSyncMode = reader.GetOrdinal("sync_mode");
            _colIndexSyncIsServer = reader.GetOrdinal("sync_isServer");
            _colIndexSyncConfig = reader.GetOrdinal("sync_config");
        }

        /// <summary>
        /// 获取一个实体
        /// </summary>
        /// <param name="reader">数据流对象</param>
        public DmsSyncStrategyDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsSyncStrategyDataEntity entity = null;

            // Each call advances the reader one row. When no row remains it returns null, which
            // means "not found" for single reads and ends the loop in MapDataEntitiesList.
            if (reader.Read())
            {
                // Ordinals are resolved only on the first row after the flag was cleared and
                // reused for the rest of this reader.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsSyncStrategyDataEntity();
                // sync_id is read as Int32, matching the Int32 key parameters of the delete,
                // update and select-by-key methods.
                entity.SyncId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSyncId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.SyncName = MySqlDataReaderHelper.GetString(reader, _colIndexSyncName);
                entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
                entity.SyncIncludeMem = MySqlDataReaderHelper.GetString(reader, _colIndexSyncIncludeMem);
                entity.SyncRefuseMem = MySqlDataReaderHelper.GetString(reader, _colIndexSyncRefuseMem);
                entity.SyncServerFolderId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSyncServerFolderId);
                entity.SyncClientPath = MySqlDataReaderHelper.GetString(reader, _colIndexSyncClientPath);
                // GetBoolean fills this out variable besides returning the value. Its negation is
                // stored in SyncRecursiveNotNull, which Insert and UpdateByPrimaryKeys pass back
                // to AddInputParameter, so the flag travels with the value.
                Boolean SyncRecursiveIsNull;
                entity.SyncRecursive = MySqlDataReaderHelper.GetBoolean(reader, _colIndexSyncRecursive, out SyncRecursiveIsNull);
                entity.SyncRecursiveNotNull = !SyncRecursiveIsNull;
                entity.SyncRefuseFileType = MySqlDataReaderHelper.GetString(reader, _colIndexSyncRefuseFileType);
                entity.SyncIncludeFileType = MySqlDataReaderHelper.GetString(reader, _colIndexSyncIncludeFileType);
                entity.SyncClientName = MySqlDataReaderHelper.GetString(reader, _colIndexSyncClientName);
                entity.SyncDirection = MySqlDataReaderHelper.GetInt32(reader, _colIndexSyncDirection);
                entity.SyncMode = MySqlDataReaderHelper.GetInt32(reader, _colIndexSyncMode);
                // Same pairing as for sync_recursive: the negated out value becomes
                // SyncIsServerNotNull, which the write methods hand back with SyncIsServer.
                Boolean SyncIsServerIsNull;
                entity.SyncIsServer = MySqlDataReaderHelper.GetBoolean(reader, _colIndexSyncIsServer, out SyncIsServerIsNull);
                entity.SyncIsServerNotNull = !SyncIsServerIsNull;
                entity.SyncConfig = MySqlDataReaderHelper.GetString(reader, _colIndexSyncConfig);
            }

            return entity;
        }

        /// <summary>
        /// 获取多个实体集合
        /// </summary>
        /// <param name="reader">数据流对象</param>
        public List<DmsSyncStrategyDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsSyncStrategyDataEntity> list = new List<DmsSyncStrategyDataEntity>();
            DmsSyncStrategyDataEntity entity = null;

            // MapDataEntity is called until it yields null, so rows keep reader order and the list
            // is empty, not null, when nothing matched.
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
        public void Insert(DmsSyncStrategyDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            // No @sync_id parameter is bound, because SQL_INSERT leaves that column to the
            // database.
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@sync_name", MySqlDbType.VarString, entity.SyncName);
            dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            dataAccess.AddInputParameter(cmd, "@sync_includeMem", MySqlDbType.VarString, entity.SyncIncludeMem);
            dataAccess.AddInputParameter(cmd, "@sync_refuseMem", MySqlDbType.VarString, entity.SyncRefuseMem);
            dataAccess.AddInputParameter(cmd, "@sync_serverFolderId", MySqlDbType.Int32, entity.SyncServerFolderId);
            dataAccess.AddInputParameter(cmd, "@sync_clientPath", MySqlDbType.VarString, entity.SyncClientPath);
            // The extra argument supplies SyncRecursiveNotNull alongside the value, the same flag
            // MapDataEntity fills when reading. The column is bound as MySqlDbType.Byte.
            dataAccess.AddInputParameter(cmd, "@sync_recursive", MySqlDbType.Byte, entity.SyncRecursive, entity.SyncRecursiveNotNull);
            dataAccess.AddInputParameter(cmd, "@sync_refuseFileType", MySqlDbType.VarString, entity.SyncRefuseFileType);
            dataAccess.AddInputParameter(cmd, "@sync_includeFileType", MySqlDbType.VarString, entity.SyncIncludeFileType);
            dataAccess.AddInputParameter(cmd, "@sync_clientName", MySqlDbType.VarString, entity.SyncClientName);
            dataAccess.AddInputParameter(cmd, "@sync_direction", MySqlDbType.Int32, entity.SyncDirection);
            dataAccess.AddInputParameter(cmd, "@sync_mode", MySqlDbType.Int32, entity.SyncMode);
            dataAccess.AddInputParameter(cmd, "@sync_isServer", MySqlDbType.Byte, entity.SyncIsServer, entity.SyncIsServerNotNull);
            dataAccess.AddInputParameter(cmd, "@sync_config", MySqlDbType.Text, entity.SyncConfig);
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            // ExecuteScalar yields the SELECT @@IDENTITY result. When it is not null,
            // Convert.ToInt32 turns it into the new key on entity.SyncId, so the caller's entity
            // holds the key after Insert returns. For example, a scalar of 17 sets SyncId to 17.
            // When it is null, SyncId keeps its earlier value.
            Object obj = dataAccess.ExecuteScalar(cmd);
            if (obj != null)
            {
                entity.SyncId = Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 根据主键删除数据库表相关记录
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 SyncId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

            dataAccess.AddInputParameter(cmd, "@sync_id", MySqlDbType.Int32, SyncId);

            // The affected-row count is not returned, so deleting a key that does not exist
            // completes silently.
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据自定WHERE语句从数据库表中删除记录
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // whereCause is inserted verbatim after WHERE and must omit the keyword. For example,
            // "user_id=5" gives DELETE FROM dms_syncStrategy WHERE user_id=5.
            string strSql = string.Format(@"DELETE FROM dms_syncStrategy WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据主键更新数据库数据
        /// </summary>
        public void UpdateByPrimaryKeys(DmsSyncStrategyDataEntity entity, Int32 SyncId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            // The SyncId argument goes only into the WHERE clause. Because SQL_UPDATE never sets
            // sync_id, a key matching no row changes nothing and nothing is reported.
            dataAccess.AddInputParameter(cmd, "@o_sync_id", MySqlDbType.Int32, SyncId);

            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@sync_name", MySqlDbType.VarString, entity.SyncName);
            dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            dataAccess.AddInputParameter(cmd, "@sync_includeMem", MySqlDbType.VarString, entity.SyncIncludeMem);
            dataAccess.AddInputParameter(cmd, "@sync_refuseMem", MySqlDbType.VarString, entity.SyncRefuseMem);
            dataAccess.AddInputParameter(cmd, "@sync_serverFolderId", MySqlDbType.Int32, entity.SyncServerFolderId);
            dataAccess.AddInputParameter(cmd, "@sync_clientPath", MySqlDbType.VarString, entity.SyncClientPath);
            dataAccess.AddInputParameter(cmd, "@sync_recursive", MySqlDbType.Byte, entity.SyncRecursive, entity.SyncRecursiveNotNull);
            dataAccess.AddInputParameter(cmd, "@sync_refuseFileType", MySqlDbType.VarString, entity.SyncRefuseFileType);
            dataAccess.AddInputParameter(cmd, "@sync_includeFileType", MySqlDbType.VarString, entity.SyncIncludeFileType);
            dataAccess.AddInputParameter(cmd, "@sync_clientName", MySqlDbType.VarString, entity.SyncClientName);
            dataAccess.AddInputParameter(cmd, "@sync_direction", MySqlDbType.Int32, entity.SyncDirection);
            dataAccess.AddInputParameter(cmd, "@sync_mode", MySqlDbType.Int32, entity.SyncMode);
            // Passes SyncIsServerNotNull with the value, as Insert does, so an entity read by
            // MapDataEntity writes back with the same flag.
            dataAccess.AddInputParameter(cmd, "@sync_isServer", MySqlDbType.Byte, entity.SyncIsServer, entity.SyncIsServerNotNull);
            dataAccess.AddInputParameter(cmd, "@sync_config", MySqlDbType.Text, entity.SyncConfig);
            dataAccess.ExecuteNonQuery(cmd);
        }

        #endregion

        #region 读取方法: Single,List,Custom
        /// <summary>
        /// 从数据库中获取一个实体
        /// 说明：传入主键参数，只从数据库表中检索一条记录，并返回Entity对象实例
        /// </summary>
        public DmsSyncStrategyDataEntity SelectByPrimaryKeys(Int32 SyncId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(cmd, "@sync_id", MySqlDbType.Int32, SyncId);

            DmsSyncStrategyDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Cleared so ordinals are taken from this reader rather than from one used by an
                // earlier call on the same instance.
                _isGotColumnsOrdinal = false;
                // Null when no row has this key.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 从数据库中获取一个实体
        /// 说明：如果数据库表中只有一条记录，那么意味着是从表中检索第一条记录。
        ///      如果不想检索第一条记录，比如说：你想检索年龄最大的，或者只检索Status为1的记录，等等，可以使用whereCause参数。
        /// </summary>
        public DmsSyncStrategyDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strSql = string.Format(@"SELECT * FROM dms_syncStrategy WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);

            DmsSyncStrategyDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Only the first returned row is mapped; further rows stay unread and are
                // discarded when the using block closes the reader.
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
        public List<DmsSyncStrategyDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // true selects ORDER BY sync_id DESC, and false gives the server's default order.
            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;
            MySqlCommand sqlCmd = dataAccess.CreateTextCommand(sql);

            List<DmsSyncStrategyDataEntity> list = null;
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
        public List<DmsSyncStrategyDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strSql;
            // A null or empty sortOrder drops ORDER BY. For example, whereCause "instance_id=2"
            // with sortOrder "sync_name" gives SELECT * FROM dms_syncStrategy WHERE instance_id=2
            // ORDER BY sync_name.
            if (string.IsNullOrEmpty(sortOrder))
            {
                strSql = string.Format(@"SELECT * FROM dms_syncStrategy WHERE {0}", whereCause);
            }
            else
            {
                strSql = string.Format(@"SELECT * FROM dms_syncStrategy WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);

            List<DmsSyncStrategyDataEntity> list = null;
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
        public List<DmsSyncStrategyDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller supplies the whole statement, and it must return every column
            // GetColumnsOrdinal looks up by name for mapping to succeed.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsSyncStrategyDataEntity> list = null;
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

            string strSql = string.Format(@"SELECT * FROM dms_syncStrategy WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);

            // The same SELECT * text as SelectSingle is built, and MySqlDataAccess.IsExists
            // decides the boolean result.
            return dataAccess.IsExists(cmd);
        }
    }
}
