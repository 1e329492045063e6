/*
 * Maps the dms_decryptFiles table by hand with ADO.NET commands, without the AccessBase helpers.
 * Each public method asks the factory for a fresh MySQL data access object, builds a text command
 * from a constant or formatted statement, binds typed parameters, and runs it. Reads go through
 * MapDataEntity, which caches column ordinals in instance fields on the first row; every select
 * resets the cache flag before mapping so the ordinals come from the current reader. Rows are
 * keyed by the pair of file id and file version id.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsDecryptFilesDataProvider : IDmsDecryptFilesDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsDecryptFilesDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Set once the ordinals below have been read from a reader; while true, MapDataEntity
        /// reuses them for each later row instead of calling GetOrdinal again. The select methods
        /// set it back to false before each new reader.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexFileId;
        protected int _colIndexDecryptState;
        protected int _colIndexDecryptFilePath;
        protected int _colIndexFileVerId;
        protected int _colIndexEngineType;
        protected int _colIndexFileGuid;
        protected int _colIndexDecryptTime;
        protected int _colIndexMessageType;
        protected int _colIndexMessageData;
        protected int _colIndexDecryptServerId;
        protected int _colIndexDecryptRegionId;

        /// <summary>
        /// Looks up each column position by name, so the column order in the result does not
        /// matter; any missing column makes GetOrdinal fail, which means custom statements must
        /// return every one of these columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexFileId = reader.GetOrdinal("file_Id");
            _colIndexDecryptState = reader.GetOrdinal("decrypt_state");
            _colIndexDecryptFilePath = reader.GetOrdinal("decrypt_filePath");
            _colIndexFileVerId = reader.GetOrdinal("file_VerId");
            _colIndexEngineType = reader.GetOrdinal("engine_type");
            _colIndexFileGuid = reader.GetOrdinal("file_guid");
            _colIndexDecryptTime = reader.GetOrdinal("decrypt_time");
            _colIndexMessageType = reader.GetOrdinal("messageType");
            _colIndexMessageData = reader.GetOrdinal("messageData");
            _colIndexDecryptServerId = reader.GetOrdinal("decrypt_serverId");
            _colIndexDecryptRegionId = reader.GetOrdinal("decrypt_regionId");
        }

        /// <summary>
        /// Advances the reader one row and builds an entity from it, or returns null once no row is
        /// left; that null ends the loop in MapDataEntitiesList and is what single-row selects
        /// return on no match.
        /// </summary>
        public DmsDecryptFilesDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsDecryptFilesDataEntity entity = null;
            if (reader.Read())
            {
                // Ordinals are only read on the first row seen since the flag was reset, so they
                // stay tied to that result's column layout.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsDecryptFilesDataEntity();

                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
                entity.DecryptState = MySqlDataReaderHelper.GetInt32(reader, _colIndexDecryptState);
                entity.DecryptFilePath = MySqlDataReaderHelper.GetString(reader, _colIndexDecryptFilePath);
                entity.FileVerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileVerId);
                entity.EngineType = MySqlDataReaderHelper.GetString(reader, _colIndexEngineType);
                entity.FileGuid = MySqlDataReaderHelper.GetString(reader, _colIndexFileGuid);
                entity.DecryptTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexDecryptTime);
                entity.MessageType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMessageType);
                entity.MessageData = MySqlDataReaderHelper.GetString(reader, _colIndexMessageData);
                entity.DecryptServerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexDecryptServerId);
                entity.DecryptRegionId = MySqlDataReaderHelper.GetInt32(reader, _colIndexDecryptRegionId);
            }
            return entity;
        }

        /// <summary>
        /// Keeps mapping rows until MapDataEntity returns null, so an empty result gives an empty
        /// list rather than null.
        /// </summary>
        public List<DmsDecryptFilesDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsDecryptFilesDataEntity> entityList = new List<DmsDecryptFilesDataEntity>();
            DmsDecryptFilesDataEntity entity = null;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entityList.Add(entity);
                entity = MapDataEntity(reader);
            }
            return entityList;
        }

        #region SQLStatement
        private const string SQL_INSERT = "INSERT INTO dms_decryptFiles (file_Id,decrypt_state,decrypt_filePath,file_VerId,engine_type,file_guid,decrypt_time,messageType,messageData,decrypt_serverId,decrypt_regionId) VALUES (@file_Id,@decrypt_state,@decrypt_filePath,@file_VerId,@engine_type,@file_guid,@decrypt_time,@messageType,@messageData,@decrypt_serverId,@decrypt_regionId); SELECT @@IDENTITY;";
        /// <summary>
        /// Deletes and key lookups match on both file_Id and file_VerId, so for a file with several
        /// versions only the one version named is removed or returned.
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_decryptFiles WHERE file_Id=@file_Id AND file_VerId=@file_VerId";
        private const string SQL_UPDATE = "UPDATE dms_decryptFiles SET file_Id=@file_Id,decrypt_state=@decrypt_state,decrypt_filePath=@decrypt_filePath,file_VerId=@file_VerId,engine_type=@engine_type,file_guid=@file_guid,decrypt_time=@decrypt_time,messageType=@messageType,messageData=@messageData,decrypt_serverId=@decrypt_serverId,decrypt_regionId=@decrypt_regionId WHERE file_Id=@o_file_Id AND file_VerId=@o_file_VerId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_decryptFiles WHERE file_Id=@file_Id AND file_VerId=@file_VerId";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_decryptFiles";
        /// <summary>
        /// Descending order sorts by file id first and version second: rows (5,1), (5,2), (7,1)
        /// come back as (7,1), (5,2), (5,1).
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_decryptFiles ORDER BY file_Id DESC,file_VerId DESC";
        #endregion SQLStatement

        /// <summary>
        /// Binds every entity property to its typed parameter, with messageData as Text rather than
        /// String, and runs the batch through ExecuteScalar.
        /// </summary>
        public void Insert(DmsDecryptFilesDataEntity entity)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            var cmd = da.CreateTextCommand(SQL_INSERT);

            da.AddInputParameter(cmd, "@file_Id", MySqlDbType.Int32, entity.FileId);
            da.AddInputParameter(cmd, "@decrypt_state", MySqlDbType.Int32, entity.DecryptState);
            da.AddInputParameter(cmd, "@decrypt_filePath", MySqlDbType.String, entity.DecryptFilePath);
            da.AddInputParameter(cmd, "@file_VerId", MySqlDbType.Int32, entity.FileVerId);
            da.AddInputParameter(cmd, "@engine_type", MySqlDbType.String, entity.EngineType);
            da.AddInputParameter(cmd, "@file_guid", MySqlDbType.String, entity.FileGuid);
            da.AddInputParameter(cmd, "@decrypt_time", MySqlDbType.DateTime, entity.DecryptTime);
            da.AddInputParameter(cmd, "@messageType", MySqlDbType.Int32, entity.MessageType);
            da.AddInputParameter(cmd, "@messageData", MySqlDbType.Text, entity.MessageData);
            da.AddInputParameter(cmd, "@decrypt_serverId", MySqlDbType.Int32, entity.DecryptServerId);
            da.AddInputParameter(cmd, "@decrypt_regionId", MySqlDbType.Int32, entity.DecryptRegionId);
            da.AddReturnValueParameter(cmd, "@returnValue");

            da.ExecuteScalar(cmd);
        }

        public void DeleteByPrimaryKeys(Int32 FileId, Int32 FileVerId)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            var cmd = da.CreateTextCommand(SQL_DELETE);

            da.AddInputParameter(cmd, "@file_Id", MySqlDbType.Int32, FileId);
            da.AddInputParameter(cmd, "@file_VerId", MySqlDbType.Int32, FileVerId);

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is placed into the statement text as given, so it must be a complete SQL
        /// condition; an empty one leaves a bare WHERE that the server rejects.
        /// </summary>
        public void Delete(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            string format = "DELETE FROM dms_decryptFiles WHERE {0}";
            string SQL_DELETE = string.Format(format, whereCause);

            var cmd = da.CreateTextCommand(SQL_DELETE);

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// FileId and FileVerId pick the existing row, and the entity supplies all new values, key
        /// values included. Example: called with 5 and 2 on an entity whose FileVerId is 3, the row
        /// (5,2) becomes (5,3).
        /// </summary>
        public void UpdateByPrimaryKeys(DmsDecryptFilesDataEntity entity, Int32 FileId, Int32 FileVerId)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            var cmd = da.CreateTextCommand(SQL_UPDATE);

            da.AddInputParameter(cmd, "@o_file_Id", MySqlDbType.Int32, FileId);
            da.AddInputParameter(cmd, "@o_file_VerId", MySqlDbType.Int32, FileVerId);

            da.AddInputParameter(cmd, "@file_Id", MySqlDbType.Int32, entity.FileId);
            da.AddInputParameter(cmd, "@decrypt_state", MySqlDbType.Int32, entity.DecryptState);
            da.AddInputParameter(cmd, "@decrypt_filePath", MySqlDbType.String, entity.DecryptFilePath);
            da.AddInputParameter(cmd, "@file_VerId", MySqlDbType.Int32, entity.FileVerId);
            da.AddInputParameter(cmd, "@engine_type", MySqlDbType.String, entity.EngineType);
            da.AddInputParameter(cmd, "@file_guid", MySqlDbType.String, entity.FileGuid);
            da.AddInputParameter(cmd, "@decrypt_time", MySqlDbType.DateTime, entity.DecryptTime);
            da.AddInputParameter(cmd, "@messageType", MySqlDbType.Int32, entity.MessageType);
            da.AddInputParameter(cmd, "@messageData", MySqlDbType.Text, entity.MessageData);
            da.AddInputParameter(cmd, "@decrypt_serverId", MySqlDbType.Int32, entity.DecryptServerId);
            da.AddInputParameter(cmd, "@decrypt_regionId", MySqlDbType.Int32, entity.DecryptRegionId);

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Returns the first matching row, or null when no row has that key pair.
        /// </summary>
        public DmsDecryptFilesDataEntity SelectByPrimaryKeys(Int32 FileId, Int32 FileVerId)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            var cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            da.AddInputParameter(cmd, "@file_Id", MySqlDbType.Int32, FileId);
            da.AddInputParameter(cmd, "@file_VerId", MySqlDbType.Int32, FileVerId);

            DmsDecryptFilesDataEntity entity = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                // Reset before mapping so ordinals come from this reader and not from an earlier
                // result with a different layout.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// Only the first row matching whereCause is mapped; any further rows are left unread, and
        /// null comes back when nothing matches.
        /// </summary>
        public DmsDecryptFilesDataEntity SelectSingle(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            string format = "SELECT * FROM dms_decryptFiles WHERE {0}";
            string SQL_SELECT = string.Format(format, whereCause);

            var cmd = da.CreateTextCommand(SQL_SELECT);

            DmsDecryptFilesDataEntity entity = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        public List<DmsDecryptFilesDataEntity> SelectAll(bool isSortDesc)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            // Without the descending flag no ORDER BY is sent, so rows come in whatever order the
            // server returns.
            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;
            var cmd = da.CreateTextCommand(sql);

            List<DmsDecryptFilesDataEntity> entityList = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }
            return entityList;
        }

        public List<DmsDecryptFilesDataEntity> Select(string whereCause, string sortOrder)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            string format;
            // An empty or null sortOrder picks the format without ORDER BY, and string.Format
            // simply ignores the unused second argument. Example: whereCause "decrypt_state=0" and
            // sortOrder "decrypt_time DESC" give SELECT * FROM dms_decryptFiles WHERE
            // decrypt_state=0 ORDER BY decrypt_time DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                format = "SELECT * FROM dms_decryptFiles WHERE {0}";
            }
            else
            {
                format = "SELECT * FROM dms_decryptFiles WHERE {0} ORDER BY {1}";
            }

            string SQL_SELECT = string.Format(format, whereCause, sortOrder);
            var cmd = da.CreateTextCommand(SQL_SELECT);

            List<DmsDecryptFilesDataEntity> entityList = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }
            return entityList;
        }

        /// <summary>
        /// Runs the given statement as it is and maps its rows, so it must select every column that
        /// GetColumnsOrdinal looks up.
        /// </summary>
        public List<DmsDecryptFilesDataEntity> SelectCustom(string sql)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            var cmd = da.CreateTextCommand(sql);

            List<DmsDecryptFilesDataEntity> entityList = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }
            return entityList;
        }

        /// <summary>
        /// Builds a full SELECT for the condition and leaves the existence check itself to the data
        /// access object's IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            string format = "SELECT * FROM dms_decryptFiles WHERE {0}";
            string SQL_SELECT = string.Format(format, whereCause);

            var cmd = da.CreateTextCommand(SQL_SELECT);
            return da.IsExists(cmd);
        }
    }
}
