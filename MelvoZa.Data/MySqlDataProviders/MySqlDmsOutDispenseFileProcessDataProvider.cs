/*
 * Maps rows of the dms_outDispenseFileProcess table to DmsOutDispenseFileProcessDataEntity objects
 * and back, keyed by of_procInstanceId. Each public operation asks the factory for a new
 * MySqlDataAccess, builds a text command from a constant statement or from caller-supplied SQL
 * text, and runs it. Reads go through MapDataEntity, which consumes one reader row per call and
 * caches column ordinals in instance fields on the first row. Every select clears
 * _isGotColumnsOrdinal before mapping, so the cache is rebuilt for each result set.
 * MapDataEntitiesList repeats MapDataEntity until it returns null.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders 
{
    /// <summary>
    /// 数据提供者,代理类,分发文件过程表
    /// </summary>
    public class MySqlDmsOutDispenseFileProcessDataProvider : IDmsOutDispenseFileProcessDataProvider
    {
        #region Constructors
        /// <summary>
        /// The factory is kept and asked for a new MySqlDataAccess on every call, so no data access
        /// object is stored between calls.
        /// </summary>
        public MySqlDmsOutDispenseFileProcessDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion // End of Constructors

        #region Sql Statement
        /// <summary>
        /// Inserts all eight columns, including the key of_procInstanceId, which the caller
        /// supplies in the entity.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_outDispenseFileProcess (of_procInstanceId,of_fileId,of_permission,of_availTime,of_verifyMode,of_previewCount,of_downloadCount,of_remark) VALUES (@of_procInstanceId,@of_fileId,@of_permission,@of_availTime,@of_verifyMode,@of_previewCount,@of_downloadCount,@of_remark); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_outDispenseFileProcess WHERE of_procInstanceId=@of_procInstanceId";
        private const string SQL_UPDATE = "UPDATE dms_outDispenseFileProcess SET of_procInstanceId=@of_procInstanceId,of_fileId=@of_fileId,of_permission=@of_permission,of_availTime=@of_availTime,of_verifyMode=@of_verifyMode,of_previewCount=@of_previewCount,of_downloadCount=@of_downloadCount,of_remark=@of_remark WHERE of_procInstanceId=@o_of_procInstanceId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_outDispenseFileProcess WHERE of_procInstanceId=@of_procInstanceId";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_outDispenseFileProcess";
        /// <summary>
        /// Used by SelectAll when descending order is asked for; SQL_SELECT_ALL sends no ORDER BY,
        /// so its row order is left to the server.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_outDispenseFileProcess ORDER BY of_procInstanceId DESC";
        #endregion // End of Sql Statement

        #region Private members
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// True once the ordinals below hold positions for the current result set; MapDataEntity
        /// sets it and each select method clears it before reading.
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// Cached column positions filled by GetColumnsOrdinal; as instance fields they are shared
        /// by all calls on the same provider instance.
        /// </summary>
        protected int _colIndexOfProcInstanceId;
        protected int _colIndexOfFileId;
        protected int _colIndexOfPermission;
        protected int _colIndexOfAvailTime;
        protected int _colIndexOfVerifyMode;
        protected int _colIndexOfPreviewCount;
        protected int _colIndexOfDownloadCount;
        protected int _colIndexOfRemark;
        #endregion // End of Private members

        #region Helpers
        /// <summary>
        /// Looks each column up by name once so per-row reads can use positions; ADO.NET's
        /// GetOrdinal throws IndexOutOfRangeException for a missing name, so any result set mapped
        /// here, SelectCustom's included, must contain all eight columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexOfProcInstanceId = reader.GetOrdinal("of_procInstanceId");
            _colIndexOfFileId = reader.GetOrdinal("of_fileId");
            _colIndexOfPermission = reader.GetOrdinal("of_permission");
            _colIndexOfAvailTime = reader.GetOrdinal("of_availTime");
            _colIndexOfVerifyMode = reader.GetOrdinal("of_verifyMode");
            _colIndexOfPreviewCount = reader.GetOrdinal("of_previewCount");
            _colIndexOfDownloadCount = reader.GetOrdinal("of_downloadCount");
            _colIndexOfRemark = reader.GetOrdinal("of_remark");
        }
    
        /// <summary>
        /// Advances the reader by one row and builds an entity from it, or returns null when Read
        /// finds no more rows; callers loop on this, so each call consumes exactly one row.
        /// </summary>
        public DmsOutDispenseFileProcessDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsOutDispenseFileProcessDataEntity entity = null; 
            if (reader.Read())
            {
                // Ordinals are fetched only after the first successful Read of a result set, so an
                // empty result never looks them up.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsOutDispenseFileProcessDataEntity();
                entity.OfProcInstanceId = MySqlDataReaderHelper.GetString(reader, _colIndexOfProcInstanceId);
                entity.OfFileId = MySqlDataReaderHelper.GetString(reader, _colIndexOfFileId);
                entity.OfPermission = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfPermission);

                bool colOfAvailTimeNotNull;
                entity.OfAvailTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexOfAvailTime, out colOfAvailTimeNotNull);
                entity.OfAvailTimeNotNull = !colOfAvailTimeNotNull;

                entity.OfVerifyMode = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfVerifyMode);
                entity.OfPreviewCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfPreviewCount);
                entity.OfDownloadCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfDownloadCount);
                entity.OfRemark = MySqlDataReaderHelper.GetString(reader, _colIndexOfRemark);
            }

            return entity;
        }

        /// <summary>
        /// Collects entities until MapDataEntity returns null, so an empty result gives an empty
        /// list, never null; three rows take four calls, the fourth returning null and ending the
        /// loop.
        /// </summary>
        public List<DmsOutDispenseFileProcessDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsOutDispenseFileProcessDataEntity> entityList = new List<DmsOutDispenseFileProcessDataEntity>();
            DmsOutDispenseFileProcessDataEntity entity = null;
            entity = MapDataEntity(reader);
            while(entity != null)
            {
                entityList.Add(entity);
                entity = MapDataEntity(reader);
            }

            return entityList;
        }
        #endregion // End of Helpers

        #region IDmsOutDispenseFileProcessDataProvider Members

        /// <summary>
        /// Binds every column from the entity, passing the entity's OfAvailTimeNotNull flag
        /// together with the of_availTime value, and runs the insert batch with ExecuteScalar.
        /// </summary>
        public void Insert(DmsOutDispenseFileProcessDataEntity entity)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);
            da.AddInputParameter(cmd, "@of_procInstanceId", MySqlDbType.VarString, entity.OfProcInstanceId);
            da.AddInputParameter(cmd, "@of_fileId", MySqlDbType.Text, entity.OfFileId);
            da.AddInputParameter(cmd, "@of_permission", MySqlDbType.Int32, entity.OfPermission);
            da.AddInputParameter(cmd, "@of_availTime", MySqlDbType.DateTime, entity.OfAvailTime, entity.OfAvailTimeNotNull);
            da.AddInputParameter(cmd, "@of_verifyMode", MySqlDbType.Int32, entity.OfVerifyMode);
            da.AddInputParameter(cmd, "@of_previewCount", MySqlDbType.Int32, entity.OfPreviewCount);
            da.AddInputParameter(cmd, "@of_downloadCount", MySqlDbType.Int32, entity.OfDownloadCount);
            da.AddInputParameter(cmd, "@of_remark", MySqlDbType.VarString, entity.OfRemark);
            da.AddReturnValueParameter(cmd, "@returnValue");
            object obj = da.ExecuteScalar(cmd);
        }

        /// <summary>
        /// Removes the rows whose of_procInstanceId equals the argument; a key with no row deletes
        /// nothing.
        /// </summary>
        public void DeleteByPrimaryKeys(string OfProcInstanceId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);
            da.AddInputParameter(cmd, "@of_procInstanceId", MySqlDbType.VarString, OfProcInstanceId);

            int rows = da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is placed verbatim after WHERE, so it must be a complete SQL condition such
        /// as of_permission=1.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = String.Format("DELETE FROM dms_outDispenseFileProcess WHERE {0}", whereCause);
            MySqlCommand cmd = da.CreateTextCommand(sql);

            int rows = da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// OfProcInstanceId picks the row to change and entity.OfProcInstanceId is the value
        /// written, so passing "A" with an entity holding "B" moves row A to key B; passing the
        /// same value keeps the key.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsOutDispenseFileProcessDataEntity entity, string OfProcInstanceId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);
            da.AddInputParameter(cmd, "@o_of_procInstanceId", MySqlDbType.VarString, OfProcInstanceId);
            da.AddInputParameter(cmd, "@of_procInstanceId", MySqlDbType.VarString, entity.OfProcInstanceId);
            da.AddInputParameter(cmd, "@of_fileId", MySqlDbType.Text, entity.OfFileId);
            da.AddInputParameter(cmd, "@of_permission", MySqlDbType.Int32, entity.OfPermission);
            da.AddInputParameter(cmd, "@of_availTime", MySqlDbType.DateTime, entity.OfAvailTime, entity.OfAvailTimeNotNull);
            da.AddInputParameter(cmd, "@of_verifyMode", MySqlDbType.Int32, entity.OfVerifyMode);
            da.AddInputParameter(cmd, "@of_previewCount", MySqlDbType.Int32, entity.OfPreviewCount);
            da.AddInputParameter(cmd, "@of_downloadCount", MySqlDbType.Int32, entity.OfDownloadCount);
            da.AddInputParameter(cmd, "@of_remark", MySqlDbType.VarString, entity.OfRemark);

            int rows = da.ExecuteNonQuery(cmd);
        }

        public DmsOutDispenseFileProcessDataEntity SelectByPrimaryKeys(string OfProcInstanceId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            da.AddInputParameter(cmd, "@of_procInstanceId", MySqlDbType.VarString, OfProcInstanceId);

            DmsOutDispenseFileProcessDataEntity entity = null;
            // The reader is disposed after one row is mapped; when no row matches, MapDataEntity
            // returns null and so does this method.
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                // Reset so ordinals are read again from this result set instead of reusing
                // positions from an earlier query.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Builds SELECT * with the caller's condition and maps only the first row returned; any
        /// further rows are left unread when the reader is disposed.
        /// </summary>
        public DmsOutDispenseFileProcessDataEntity SelectSingle(string whereCause)
        { 
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = String.Format("SELECT * FROM dms_outDispenseFileProcess WHERE {0}", whereCause);
            MySqlCommand cmd = da.CreateTextCommand(sql);

            DmsOutDispenseFileProcessDataEntity entity = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Returns every row, ordered by of_procInstanceId descending when isSortDesc is true,
        /// otherwise in the server's order.
        /// </summary>
        public List<DmsOutDispenseFileProcessDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsOutDispenseFileProcessDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// A null or empty sortOrder omits ORDER BY; otherwise both fragments go in verbatim, e.g.
        /// whereCause "of_permission=1" and sortOrder "of_fileId ASC" give "... WHERE
        /// of_permission=1 ORDER BY of_fileId ASC".
        /// </summary>
        public List<DmsOutDispenseFileProcessDataEntity> Select(string whereCause, string sortOrder)
        { 
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            
            string sql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = String.Format("SELECT * FROM dms_outDispenseFileProcess WHERE {0}", whereCause);
            }
            else
            {
                sql = String.Format("SELECT * FROM dms_outDispenseFileProcess WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            
            MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsOutDispenseFileProcessDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// Runs the caller's full statement as given; because mapping finds columns by name, it
        /// must return every column of this table, in any order.
        /// </summary>
        public List<DmsOutDispenseFileProcessDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsOutDispenseFileProcessDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// Builds the same SELECT * as SelectSingle but lets the data access object's IsExists
        /// produce the result instead of mapping rows.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = String.Format("SELECT * FROM dms_outDispenseFileProcess WHERE {0}", whereCause);
            MySqlCommand cmd = da.CreateTextCommand(sql);

            return da.IsExists(cmd);
        }

        #endregion
    }
}
