/*
 * Reads and writes rows of the tblSessions table, creating a fresh MySqlDataAccess from the
 * injected DataProviderFactory on every call. Write methods bind each entity property as a typed
 * parameter. Read methods open a reader and hand it to MapDataEntity, which caches column ordinals
 * on the first row read and builds one TblSessionsDataEntity per row; MapDataEntitiesList calls it
 * repeatedly until it returns null. The ordinal cache and its flag are instance fields shared by
 * all reads, so every select method clears the flag before mapping. Several methods splice
 * caller-supplied WHERE, ORDER BY or whole SQL text into the command unchanged.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Holds only the factory and the per-reader ordinal cache; every query opens its own data
    /// access and reader.
    /// </summary>
    public class MySqlTblSessionsDataProvider : ITblSessionsDataProvider
    {
        #region - Sql -

        /// <summary>
        /// Binds all ten columns. The trailing SELECT makes the batch yield a scalar, which Insert
        /// executes but does not read.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO tblSessions (SessionId,ApplicationName,Created,Expires,LockDate,LockId,Timeout,Locked,SessionItems,Flags) VALUES (@SessionId,@ApplicationName,@Created,@Expires,@LockDate,@LockId,@Timeout,@Locked,@SessionItems,@Flags); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM tblSessions WHERE SessionId=@SessionId AND ApplicationName=@ApplicationName";
        private const string SQL_UPDATE = "UPDATE tblSessions SET SessionId=@SessionId,ApplicationName=@ApplicationName,Created=@Created,Expires=@Expires,LockDate=@LockDate,LockId=@LockId,Timeout=@Timeout,Locked=@Locked,SessionItems=@SessionItems,Flags=@Flags WHERE SessionId=@o_SessionId AND ApplicationName=@o_ApplicationName";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM tblSessions WHERE SessionId=@SessionId AND ApplicationName=@ApplicationName";
        private const string SQL_SELECT_ALL = "SELECT * FROM tblSessions";
        /// <summary>
        /// Descending on both key parts, so rows with equal SessionId are further ordered by
        /// ApplicationName descending.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM tblSessions ORDER BY SessionId DESC,ApplicationName DESC";
        #endregion

        #region - Constructors -

        /// <summary>
        /// Assigned once in the constructor and used by every method to create a new
        /// MySqlDataAccess.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlTblSessionsDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region - GetColumnsOrdinal -

        /// <summary>
        /// False means the ordinals below must be looked up on the next row read. A new reader can
        /// order its columns differently from the previous one (for example custom SQL instead of
        /// SELECT *), so each select sets this back to false.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        /// <summary>
        /// Column positions in the reader they were looked up from; they are valid only for that
        /// reader.
        /// </summary>
        protected int _colIndexSessionId;
        protected int _colIndexApplicationName;
        protected int _colIndexCreated;
        protected int _colIndexExpires;
        protected int _colIndexLockDate;
        protected int _colIndexLockId;
        protected int _colIndexTimeout;
        protected int _colIndexLocked;
        protected int _colIndexSessionItems;
        protected int _colIndexFlags;

        /// <summary>
        /// Get columns ordinal for MySqlDataReader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Looks up each column by the entity's FN_ name constant. A result set lacking any of
            // these ten columns makes GetOrdinal fail, so every query mapped here must return all
            // of them by these names.
            _colIndexSessionId = reader.GetOrdinal(TblSessionsDataEntity.FN_SESSIONID);
            _colIndexApplicationName = reader.GetOrdinal(TblSessionsDataEntity.FN_APPLICATIONNAME);
            _colIndexCreated = reader.GetOrdinal(TblSessionsDataEntity.FN_CREATED);
            _colIndexExpires = reader.GetOrdinal(TblSessionsDataEntity.FN_EXPIRES);
            _colIndexLockDate = reader.GetOrdinal(TblSessionsDataEntity.FN_LOCKDATE);
            _colIndexLockId = reader.GetOrdinal(TblSessionsDataEntity.FN_LOCKID);
            _colIndexTimeout = reader.GetOrdinal(TblSessionsDataEntity.FN_TIMEOUT);
            _colIndexLocked = reader.GetOrdinal(TblSessionsDataEntity.FN_LOCKED);
            _colIndexSessionItems = reader.GetOrdinal(TblSessionsDataEntity.FN_SESSIONITEMS);
            _colIndexFlags = reader.GetOrdinal(TblSessionsDataEntity.FN_FLAGS);
        }

        #endregion

        #region - MapDataEntity -

        /// <summary>
        /// Map a single data entity from MySqlDataReader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>Return a entity if Read sucessful, otherwise null.</returns>
        public TblSessionsDataEntity MapDataEntity(MySqlDataReader reader)
        {
            TblSessionsDataEntity entity = null;
            // Read returns false once the rows are exhausted, and the method then returns null;
            // MapDataEntitiesList relies on that null as its stop signal.
            if (reader.Read())
            {
                // Ordinals are fetched once per reader, on the first row, and reused for the
                // following rows.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new TblSessionsDataEntity();

                entity.SessionId = MySqlDataReaderHelper.GetString(reader, _colIndexSessionId);
                entity.ApplicationName = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationName);
                entity.Created = MySqlDataReaderHelper.GetDateTime(reader, _colIndexCreated);
                entity.Expires = MySqlDataReaderHelper.GetDateTime(reader, _colIndexExpires);
                entity.LockDate = MySqlDataReaderHelper.GetDateTime(reader, _colIndexLockDate);
                entity.LockId = MySqlDataReaderHelper.GetInt32(reader, _colIndexLockId);
                entity.Timeout = MySqlDataReaderHelper.GetInt32(reader, _colIndexTimeout);
                entity.Locked = MySqlDataReaderHelper.GetBoolean(reader, _colIndexLocked);
                entity.SessionItems = MySqlDataReaderHelper.GetBytes(reader, _colIndexSessionItems);
                entity.Flags = MySqlDataReaderHelper.GetInt32(reader, _colIndexFlags);
            }
            return entity;
        }

        /// <summary>
        /// Map multiple data entities from MySqlDataReader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>Return a entity list.</returns>
        public List<TblSessionsDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // Collects rows until MapDataEntity returns null; a result with no rows gives an empty
            // list, not null.
            var entities = new List<TblSessionsDataEntity>();
            var entity = MapDataEntity(reader);
            while (entity != null)
            {
                entities.Add(entity);
                entity = MapDataEntity(reader);
            }
            return entities;
        }
        #endregion

        #region - ITblSessionsDataProvider Members -

        /// <summary>
        /// Insert a TblSessionsDataEntity.
        /// </summary>
        /// <param name="entity">The data entity to be insert.</param>
        public void Insert(TblSessionsDataEntity entity)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);

            da.AddInputParameter(cmd, "@SessionId", MySqlDbType.VarString, entity.SessionId);
            da.AddInputParameter(cmd, "@ApplicationName", MySqlDbType.VarString, entity.ApplicationName);
            da.AddInputParameter(cmd, "@Created", MySqlDbType.DateTime, entity.Created);
            da.AddInputParameter(cmd, "@Expires", MySqlDbType.DateTime, entity.Expires);
            da.AddInputParameter(cmd, "@LockDate", MySqlDbType.DateTime, entity.LockDate);
            da.AddInputParameter(cmd, "@LockId", MySqlDbType.Int32, entity.LockId);
            da.AddInputParameter(cmd, "@Timeout", MySqlDbType.Int32, entity.Timeout);
            da.AddInputParameter(cmd, "@Locked", MySqlDbType.Byte, entity.Locked);
            da.AddInputParameter(cmd, "@SessionItems", (MySqlDbType)753, entity.SessionItems);
            da.AddInputParameter(cmd, "@Flags", MySqlDbType.Int32, entity.Flags);

            // The return-value parameter is added, but the result of ExecuteScalar is discarded,
            // so the caller gets no key back.
            da.AddReturnValueParameter(cmd, "@returnValue");

            da.ExecuteScalar(cmd);
        }



        /// <summary>
        /// Delete a TblSessionsDataEntity.
        /// </summary>
        /// <param name="SessionId">Primary key.</param>
        /// <param name="ApplicationName">Primary key.</param>
        public void DeleteByPrimaryKeys(string SessionId, string ApplicationName)
        {
            // Both key parts must match; a matching SessionId under a different ApplicationName
            // deletes nothing.
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);

            da.AddInputParameter(cmd, "@SessionId", MySqlDbType.VarString, SessionId);
            da.AddInputParameter(cmd, "@ApplicationName", MySqlDbType.VarString, ApplicationName);

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Delete a TblSessionsDataEntity.
        /// </summary>
        /// <param name="whereCause">Delete where caulse.</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is placed after WHERE exactly as given, so it must be a complete SQL
            // condition; an empty string leaves nothing after WHERE.
            MySqlCommand cmd = da.CreateTextCommand(String.Format("DELETE FROM tblSessions WHERE {0}", whereCause));

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Update a TblSessionsDataEntity.
        /// </summary>
        /// <param name="entity">The data entity to be update.</param>
        /// <param name="SessionId">Primary key.</param>
        /// <param name="ApplicationName">Primary key.</param>
        public void UpdateByPrimaryKeys(TblSessionsDataEntity entity, string SessionId, string ApplicationName)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);

            // The @o_ values are the current keys that locate the row; the entity's own SessionId
            // and ApplicationName below are the values written.
            da.AddInputParameter(cmd, "@o_SessionId", MySqlDbType.VarString, SessionId);
            da.AddInputParameter(cmd, "@o_ApplicationName", MySqlDbType.VarString, ApplicationName);

            da.AddInputParameter(cmd, "@SessionId", MySqlDbType.VarString, entity.SessionId);
            da.AddInputParameter(cmd, "@ApplicationName", MySqlDbType.VarString, entity.ApplicationName);
            da.AddInputParameter(cmd, "@Created", MySqlDbType.DateTime, entity.Created);
            da.AddInputParameter(cmd, "@Expires", MySqlDbType.DateTime, entity.Expires);
            da.AddInputParameter(cmd, "@LockDate", MySqlDbType.DateTime, entity.LockDate);
            da.AddInputParameter(cmd, "@LockId", MySqlDbType.Int32, entity.LockId);
            da.AddInputParameter(cmd, "@Timeout", MySqlDbType.Int32, entity.Timeout);
            da.AddInputParameter(cmd, "@Locked", MySqlDbType.Byte, entity.Locked);
            da.AddInputParameter(cmd, "@SessionItems", (MySqlDbType)753, entity.SessionItems);
            da.AddInputParameter(cmd, "@Flags", MySqlDbType.Int32, entity.Flags);

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Select a TblSessionsDataEntity.
        /// </summary>
        /// <param name="SessionId">Primary key.</param>
        /// <param name="ApplicationName">Primary key.</param>
        /// <returns>Return a TblSessionsDataEntity.</returns>
        public TblSessionsDataEntity SelectByPrimaryKeys(string SessionId, string ApplicationName)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            da.AddInputParameter(cmd, "@SessionId", MySqlDbType.VarString, SessionId);
            da.AddInputParameter(cmd, "@ApplicationName", MySqlDbType.VarString, ApplicationName);

            TblSessionsDataEntity entity = null;
            // The using block disposes the reader after at most one row has been mapped; the
            // result is null when no row matches.
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                // Clears ordinals left over from an earlier reader on this instance before mapping
                // this one.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Select a TblSessionsDataEntity.
        /// </summary>
        /// <param name="whereCause">Query where caulse.</param>
        public TblSessionsDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first row the condition returns is mapped; further matching rows are
            // ignored.
            MySqlCommand cmd = da.CreateTextCommand(String.Format("SELECT * FROM tblSessions WHERE {0}", whereCause));

            TblSessionsDataEntity entity = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Select a TblSessionsDataEntity collection.
        /// </summary>
        /// <param name="isSortDesc">Sort desc when true.</param>
        /// <returns>Return a colleciton of TblSessionsDataEntity.</returns>
        public List<TblSessionsDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            // With isSortDesc false the query has no ORDER BY, so rows come back in whatever order
            // the server returns them.
            MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<TblSessionsDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// Select a TblSessionsDataEntity collection.
        /// </summary>
        /// <param name="whereCause">Query where caulse.</param>
        /// <param name="sortOrder">Sort order string.</param>
        /// <returns>Return a colleciton of TblSessionsDataEntity.</returns>
        public List<TblSessionsDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder drops the ORDER BY; otherwise the text follows ORDER BY as
            // given, e.g. "Expires DESC".
            if (string.IsNullOrEmpty(sortOrder))
            { sql = String.Format("SELECT * FROM tblSessions WHERE {0}", whereCause); }
            else {
                sql = String.Format("SELECT * FROM tblSessions WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand cmd = da.CreateTextCommand(sql);

            List<TblSessionsDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// Select a TblSessionsDataEntity collection by custom sql.
        /// </summary>
        /// <param name="sql">Query caulse.</param>
        /// <returns>Return a colleciton of TblSessionsDataEntity.</returns>
        public List<TblSessionsDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            // The sql runs exactly as passed; its result must carry every column GetColumnsOrdinal
            // looks up.
            MySqlCommand cmd = da.CreateTextCommand(sql);

            List<TblSessionsDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// Builds the same SELECT * with the caller's condition and lets da.IsExists decide the
        /// boolean from that command.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = da.CreateTextCommand(String.Format("SELECT * FROM tblSessions WHERE {0}", whereCause));

            return da.IsExists(cmd);
        }
        #endregion
    }
}
