/*
 * Reads and writes rows of the dms_permissionApply table through hand-written MySQL text commands,
 * and turns each result row into a DmsPermissionApplyDataEntity. Every public operation takes a
 * fresh data-access object from the factory and builds a command. It then either executes that
 * command or reads its result through MapDataEntity, which MapDataEntitiesList calls repeatedly
 * until it returns null. Column positions are looked up by name and cached in instance fields, and
 * each select method clears the cache flag before mapping so that a new result set gets its own
 * lookup. Three nullable date columns travel with a paired NotNull flag on the entity, which is
 * set when reading and passed back when writing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql数据提供类[DmsPermissionApplyDataEntity]的数据层操作
	/// 针对表[dms_permissionApply]的数据层操作
    /// </summary>
    public class MySqlDmsPermissionApplyDataProvider:IDmsPermissionApplyDataProvider
    {
        #region SQL

        private const string SQL_INSERT = "INSERT INTO dms_permissionApply (user_id,apply_time,apply_objType,apply_objId,apply_permission,apply_permissionStartTime,apply_permissionExpiredTime,apply_message,apply_result,apply_processTime,apply_processMessage) VALUES (@user_id,@apply_time,@apply_objType,@apply_objId,@apply_permission,@apply_permissionStartTime,@apply_permissionExpiredTime,@apply_message,@apply_result,@apply_processTime,@apply_processMessage); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_permissionApply WHERE apply_id=@apply_id";
        private const string SQL_UPDATE = "UPDATE dms_permissionApply SET user_id=@user_id,apply_time=@apply_time,apply_objType=@apply_objType,apply_objId=@apply_objId,apply_permission=@apply_permission,apply_permissionStartTime=@apply_permissionStartTime,apply_permissionExpiredTime=@apply_permissionExpiredTime,apply_message=@apply_message,apply_result=@apply_result,apply_processTime=@apply_processTime,apply_processMessage=@apply_processMessage WHERE apply_id=@o_apply_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_permissionApply WHERE apply_id=@apply_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_permissionApply";
        /// <summary>
        /// SQL_SELECT_ALL has no ORDER BY, so its row order is whatever MySQL returns; this variant
        /// lists the highest apply_id first.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_permissionApply ORDER BY apply_id DESC";
        #endregion
        
        #region 构造
        /// <summary>
        /// Supplies a new MySqlDataAccess for every call; the provider keeps no connection or
        /// command of its own between calls.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsPermissionApplyDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion

        //# 辅助方法
        #region 获取所有列的索引
        protected bool _isGotColumnsOrdinal = false;
        /// <summary>
        /// Ordinals of the twelve columns are filled by GetColumnsOrdinal and reused by
        /// MapDataEntity while _isGotColumnsOrdinal is true; they are valid only for readers whose
        /// result set has the same column layout as the one they were read from, and they are
        /// shared by every call on this provider instance.
        /// </summary>
        protected int _colIndexApplyId;
        protected int _colIndexUserId;
        protected int _colIndexApplyTime;
        protected int _colIndexApplyObjType;
        protected int _colIndexApplyObjId;
        protected int _colIndexApplyPermission;
        protected int _colIndexApplyPermissionStartTime;
        protected int _colIndexApplyPermissionExpiredTime;
        protected int _colIndexApplyMessage;
        protected int _colIndexApplyResult;
        protected int _colIndexApplyProcessTime;
        protected int _colIndexApplyProcessMessage;

        /// <summary>
        /// Resolves each column name to its position in the current result set; all twelve names
        /// must be present, so a query that omits one fails at this lookup rather than while
        /// mapping values.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexApplyId = reader.GetOrdinal("apply_id");
            _colIndexUserId = reader.GetOrdinal("user_id");
            _colIndexApplyTime = reader.GetOrdinal("apply_time");
            _colIndexApplyObjType = reader.GetOrdinal("apply_objType");
            _colIndexApplyObjId = reader.GetOrdinal("apply_objId");
            _colIndexApplyPermission = reader.GetOrdinal("apply_permission");
            _colIndexApplyPermissionStartTime = reader.GetOrdinal("apply_permissionStartTime");
            _colIndexApplyPermissionExpiredTime = reader.GetOrdinal("apply_permissionExpiredTime");
            _colIndexApplyMessage = reader.GetOrdinal("apply_message");
            _colIndexApplyResult = reader.GetOrdinal("apply_result");
            _colIndexApplyProcessTime = reader.GetOrdinal("apply_processTime");
            _colIndexApplyProcessMessage = reader.GetOrdinal("apply_processMessage");
        }
        #endregion
        
        #region 实体构造
        /// <summary>
        /// Advances the reader by one row and maps it, returning null once no rows remain; callers
        /// use that null as the end marker. The ordinal lookup runs on the first row read after the
        /// flag was cleared, because it needs the reader's current result set.
        /// </summary>
        public DmsPermissionApplyDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsPermissionApplyDataEntity entity = null;
            if (reader.Read())
            {
                // 获取所有列的索引（只取一次，性能优化）
                if (!this._isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                entity = new DmsPermissionApplyDataEntity();

				entity.ApplyId = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyId);
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
				entity.ApplyTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexApplyTime);
				entity.ApplyObjType = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyObjType);
				entity.ApplyObjId = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyObjId);
				entity.ApplyPermission = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyPermission);
                // For the three nullable date columns the helper reports through its out argument
                // whether the stored value was NULL, and the entity keeps the negation, so callers
                // can tell a stored NULL apart from whatever date the helper returns in that case.
                bool isApplyPermissionStartTimeNull = false;
                entity.ApplyPermissionStartTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexApplyPermissionStartTime, out isApplyPermissionStartTimeNull);
                entity.ApplyPermissionStartTimeNotNull = !isApplyPermissionStartTimeNull;
                bool isApplyPermissionExpiredTimeNull = false;
                entity.ApplyPermissionExpiredTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexApplyPermissionExpiredTime, out isApplyPermissionExpiredTimeNull);
                entity.ApplyPermissionExpiredTimeNotNull = !isApplyPermissionExpiredTimeNull;
				entity.ApplyMessage = MySqlDataReaderHelper.GetString(reader, _colIndexApplyMessage);
				entity.ApplyResult = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyResult);
                bool isApplyProcessTimeNull = false;
                entity.ApplyProcessTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexApplyProcessTime, out isApplyProcessTimeNull);
                entity.ApplyProcessTimeNotNull = !isApplyProcessTimeNull;
				entity.ApplyProcessMessage = MySqlDataReaderHelper.GetString(reader, _colIndexApplyProcessMessage);
            }
            return entity;
        }
        #endregion
        #region 列表构造
        /// <summary>
        /// Calls MapDataEntity until it returns null and collects each entity; three rows take four
        /// calls, the last one yielding null, and an empty result gives an empty list rather than
        /// null. It does not clear the ordinal flag itself, so callers do that first when the
        /// reader is new.
        /// </summary>
        public List<DmsPermissionApplyDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsPermissionApplyDataEntity> entitys = new List<DmsPermissionApplyDataEntity>();
            DmsPermissionApplyDataEntity entity = null;
            entity = this.MapDataEntity(reader);
            while (entity != null)
            {
                entitys.Add(entity);
                entity = this.MapDataEntity(reader);
            }
            return entitys;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Binds every column except apply_id, runs the insert-plus-identity batch as a scalar
        /// query, and writes the returned key back into entity.ApplyId; if the scalar comes back
        /// null, ApplyId keeps its previous value.
        /// </summary>
        public void Insert(DmsPermissionApplyDataEntity entity)
        {
        	MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(SQL_INSERT);
            mysqlDataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_time", MySqlDbType.DateTime, entity.ApplyTime);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_objType", MySqlDbType.Int32, entity.ApplyObjType);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_objId", MySqlDbType.Int32, entity.ApplyObjId);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_permission", MySqlDbType.Int32, entity.ApplyPermission);
            // The extra NotNull argument accompanies each nullable date, so the helper receives
            // the same flag that MapDataEntity sets when reading that column.
            mysqlDataAccess.AddInputParameter(cmd, "@apply_permissionStartTime", MySqlDbType.DateTime, entity.ApplyPermissionStartTime, entity.ApplyPermissionStartTimeNotNull);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_permissionExpiredTime", MySqlDbType.DateTime, entity.ApplyPermissionExpiredTime, entity.ApplyPermissionExpiredTimeNotNull);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_message", MySqlDbType.Text, entity.ApplyMessage);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_result", MySqlDbType.Int32, entity.ApplyResult);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_processTime", MySqlDbType.DateTime, entity.ApplyProcessTime, entity.ApplyProcessTimeNotNull);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_processMessage", MySqlDbType.Text, entity.ApplyProcessMessage);
            // The new key is taken from ExecuteScalar's result below, not read from this
            // parameter.
            mysqlDataAccess.AddReturnValueParameter(cmd, "@returnValue");
            object idObj = mysqlDataAccess.ExecuteScalar(cmd);
            if (idObj != null)
            {
            	// Convert.ToInt32 accepts whatever numeric type the driver returns for the
            	// identity; a value above Int32.MaxValue throws OverflowException.
            	entity.ApplyId = Convert.ToInt32(idObj);
            }
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes the row with the given key; the affected-row count from ExecuteNonQuery is
        /// discarded, so a key that matches nothing passes silently.
        /// </summary>
        public void DeleteByPrimaryKeys(int ApplyId)
        {
        	MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(SQL_DELETE);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_id", MySqlDbType.Int32, ApplyId);
            mysqlDataAccess.ExecuteNonQuery(cmd);
        }
        #endregion
        #region Delete By WhereCause
	    /// <summary>
	    /// Inserts whereCause verbatim after WHERE, so it must be a complete SQL condition with its
	    /// values already written in; for example "user_id=5" deletes every application of user 5.
	    /// </summary>
	    public void Delete(string whereCause)
        {            
            MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(string.Format("DELETE FROM dms_permissionApply WHERE {0}", whereCause));
            mysqlDataAccess.ExecuteNonQuery(cmd);
        }
        #endregion
        #region Update
        /// <summary>
        /// Overwrites every non-key column of the row whose apply_id equals the ApplyId argument,
        /// using the entity's values, and never reads entity.ApplyId; UpdateByPrimaryKeys(e, 7)
        /// rewrites row 7 even when e.ApplyId is 9.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsPermissionApplyDataEntity entity, int ApplyId)
        {
        	MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(SQL_UPDATE);
            mysqlDataAccess.AddInputParameter(cmd, "@o_apply_id", MySqlDbType.Int32, ApplyId);
            mysqlDataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_time", MySqlDbType.DateTime, entity.ApplyTime);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_objType", MySqlDbType.Int32, entity.ApplyObjType);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_objId", MySqlDbType.Int32, entity.ApplyObjId);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_permission", MySqlDbType.Int32, entity.ApplyPermission);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_permissionStartTime", MySqlDbType.DateTime, entity.ApplyPermissionStartTime, entity.ApplyPermissionStartTimeNotNull);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_permissionExpiredTime", MySqlDbType.DateTime, entity.ApplyPermissionExpiredTime, entity.ApplyPermissionExpiredTimeNotNull);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_message", MySqlDbType.Text, entity.ApplyMessage);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_result", MySqlDbType.Int32, entity.ApplyResult);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_processTime", MySqlDbType.DateTime, entity.ApplyProcessTime, entity.ApplyProcessTimeNotNull);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_processMessage", MySqlDbType.Text, entity.ApplyProcessMessage);
            mysqlDataAccess.ExecuteNonQuery(cmd);
        }
        #endregion
        #region Select

        #region SelectByPrimaryKeys
        /// <summary>
        /// Returns null when no row has the key. The ordinal flag is cleared before mapping because
        /// the cached positions may come from another query's result set, such as one produced by
        /// SelectCustom.
        /// </summary>
        public DmsPermissionApplyDataEntity SelectByPrimaryKeys(int ApplyId)
        {
        	MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            mysqlDataAccess.AddInputParameter(cmd, "@apply_id", MySqlDbType.Int32, ApplyId);
            DmsPermissionApplyDataEntity entity = null;

            // 读实体
            MySqlDataReader reader = mysqlDataAccess.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                // Closing in finally releases the reader even when mapping throws.
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return entity;
        }
        #endregion
        #region SelectSingle By WhereCause
        /// <summary>
        /// Maps only the first row the condition returns; any further matches are left unread when
        /// the reader closes, and no match gives null.
        /// </summary>
        public DmsPermissionApplyDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_permissionApply WHERE {0}", whereCause));

            // 读实体
            DmsPermissionApplyDataEntity entity = null;
            MySqlDataReader reader = mysqlDataAccess.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return entity;
        }
        #endregion
        #region SelectALL
        /// <summary>
        /// isSortDesc picks between the unordered statement and the apply_id-descending one; the
        /// whole table is loaded into a single list.
        /// </summary>
        public List<DmsPermissionApplyDataEntity> SelectAll(bool isSortDesc)
        {
        	MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsPermissionApplyDataEntity> entitys = null;
            MySqlDataReader reader = mysqlDataAccess.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entitys = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return entitys;
        }
        #endregion
        #region Select By WhereCause
        /// <summary>
        /// A null or empty sortOrder leaves out ORDER BY. With whereCause "user_id=5" and sortOrder
        /// "apply_time DESC" the text becomes SELECT * FROM dms_permissionApply WHERE user_id=5
        /// ORDER BY apply_time DESC, with both strings inserted exactly as written.
        /// </summary>
        public List<DmsPermissionApplyDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = null;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_permissionApply WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_permissionApply WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(sql);

            List<DmsPermissionApplyDataEntity> entitys = null;
            MySqlDataReader reader = mysqlDataAccess.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entitys = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return entitys;
        }
        #endregion
        #region Select Custom
        /// <summary>
        /// Runs caller-written SQL and maps it by column name, so the query must return all twelve
        /// dms_permissionApply columns; clearing the flag lets GetColumnsOrdinal find them at
        /// whatever positions this query puts them.
        /// </summary>
        public List<DmsPermissionApplyDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(sql);

            List<DmsPermissionApplyDataEntity> entitys = null;
            MySqlDataReader reader = mysqlDataAccess.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entitys = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return entitys;
        }
        #endregion

        #endregion

        #region IsExists By WhereCause
        /// <summary>
        /// Builds the same SELECT * text as SelectSingle and leaves it to MySqlDataAccess.IsExists
        /// to decide from the command whether any row matches.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess mysqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = mysqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_permissionApply WHERE {0}", whereCause));
            return mysqlDataAccess.IsExists(cmd);
        }
        #endregion
    }
}
