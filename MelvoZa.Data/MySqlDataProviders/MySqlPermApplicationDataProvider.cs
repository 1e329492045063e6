/*
 * Reads and writes rows of the perm_application table with hand-built MySQL commands, using the
 * data access object that the provider factory creates. Reads go through MapDataEntity, which
 * consumes one reader row per call and turns nullable integer and date columns into a value plus a
 * NotNull flag; writes pass those flags back with the values. Column ordinals are cached in
 * instance fields behind _isGotColumnsOrdinal. Every select method clears that flag before
 * mapping, so the cache is rebuilt from the current reader. Several methods take raw SQL fragments
 * that are placed into the statement text as given.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using MelvoZa.Package.DataAccess;

    using MelvoZa.Data.DataProviders;
    using MelvoZa.Data.DataEntities;

    public class MySqlPermApplicationDataProvider : IPermApplicationDataProvider
    {
        #region SQL Constants
        private const string SQL_INSERT = "INSERT INTO perm_application (procIncId,applicationObjId,applicationObjName,applicationFolderPerm,applicationChildrenFoldersPerm,applicationChildrenFilesPerm,applicationFilePerm,applicationObjType,applicationCause,applicationDate,insertDateTime,validityDateEnd,validityDateStart,applicationFileVersPerm,applicationFolderAttachsPerm,applicationFileAttachsPerm) VALUES (@procIncId,@applicationObjId,@applicationObjName,@applicationFolderPerm,@applicationChildrenFoldersPerm,@applicationChildrenFilesPerm,@applicationFilePerm,@applicationObjType,@applicationCause,@applicationDate,@insertDateTime,@validityDateEnd,@validityDateStart,@applicationFileVersPerm,@applicationFolderAttachsPerm,@applicationFileAttachsPerm); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM perm_application WHERE id=@id";
        private const string SQL_UPDATE = "UPDATE perm_application SET procIncId=@procIncId,applicationObjId=@applicationObjId,applicationObjName=@applicationObjName,applicationFolderPerm=@applicationFolderPerm,applicationChildrenFoldersPerm=@applicationChildrenFoldersPerm,applicationChildrenFilesPerm=@applicationChildrenFilesPerm,applicationFilePerm=@applicationFilePerm,applicationObjType=@applicationObjType,applicationCause=@applicationCause,applicationDate=@applicationDate,insertDateTime=@insertDateTime,validityDateEnd=@validityDateEnd,validityDateStart=@validityDateStart,applicationFileVersPerm=@applicationFileVersPerm,applicationFolderAttachsPerm=@applicationFolderAttachsPerm,applicationFileAttachsPerm=@applicationFileAttachsPerm WHERE id=@o_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM perm_application WHERE id=@id";
        private const string SQL_SELECT_ALL = "SELECT * FROM perm_application";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM perm_application ORDER BY id DESC";
        #endregion

        /// <summary>
        /// Source of the MySqlDataAccess object that each public method creates afresh.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Set once ordinals have been read from a reader; the _colIndex fields below are used
        /// as-is while it is true, and they are shared by every call on this instance.
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// Zero-based column positions filled by GetColumnsOrdinal and read by MapDataEntity.
        /// </summary>
        protected int _colIndexId;
        protected int _colIndexProcIncId;
        protected int _colIndexApplicationObjId;
        protected int _colIndexApplicationObjName;
        protected int _colIndexApplicationFolderPerm;
        protected int _colIndexApplicationChildrenFoldersPerm;
        protected int _colIndexApplicationChildrenFilesPerm;
        protected int _colIndexApplicationFilePerm;
        protected int _colIndexApplicationObjType;
        protected int _colIndexApplicationCause;
        protected int _colIndexApplicationDate;
        protected int _colIndexInsertDateTime;
        protected int _colIndexValidityDateEnd;
        protected int _colIndexValidityDateStart;
        protected int _colIndexApplicationFileVersPerm;
        protected int _colIndexApplicationFolderAttachsPerm;
        protected int _colIndexApplicationFileAttachsPerm;

        public MySqlPermApplicationDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Looks up each column by name, so any reader passed here, including one from
        /// SelectCustom, must expose all seventeen named columns; GetOrdinal throws for a missing
        /// one.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexId = reader.GetOrdinal("id");
            _colIndexProcIncId = reader.GetOrdinal("procIncId");
            _colIndexApplicationObjId = reader.GetOrdinal("applicationObjId");
            _colIndexApplicationObjName = reader.GetOrdinal("applicationObjName");
            _colIndexApplicationFolderPerm = reader.GetOrdinal("applicationFolderPerm");
            _colIndexApplicationChildrenFoldersPerm = reader.GetOrdinal("applicationChildrenFoldersPerm");
            _colIndexApplicationChildrenFilesPerm = reader.GetOrdinal("applicationChildrenFilesPerm");
            _colIndexApplicationFilePerm = reader.GetOrdinal("applicationFilePerm");
            _colIndexApplicationObjType = reader.GetOrdinal("applicationObjType");
            _colIndexApplicationCause = reader.GetOrdinal("applicationCause");
            _colIndexApplicationDate = reader.GetOrdinal("applicationDate");
            _colIndexInsertDateTime = reader.GetOrdinal("insertDateTime");
            _colIndexValidityDateEnd = reader.GetOrdinal("validityDateEnd");
            _colIndexValidityDateStart = reader.GetOrdinal("validityDateStart");
            _colIndexApplicationFileVersPerm = reader.GetOrdinal("applicationFileVersPerm");
            _colIndexApplicationFolderAttachsPerm = reader.GetOrdinal("applicationFolderAttachsPerm");
            _colIndexApplicationFileAttachsPerm = reader.GetOrdinal("applicationFileAttachsPerm");
        }

        /// <summary>
        /// Advances the reader by one row and maps it, returning null once the reader has no
        /// further row, so callers get the next unread row rather than a chosen one. Ordinals are
        /// resolved on the first row read while the flag is false and reused for later rows.
        /// </summary>
        public PermApplicationDataEntity MapDataEntity(MySqlDataReader reader)
        {
            PermApplicationDataEntity dataEntity = null; 
            if (reader.Read())
            {
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal=true;
                }

                 // The entity is created only after a successful Read, so a null result means the
                 // reader had no further row.
                 dataEntity = new PermApplicationDataEntity();
                dataEntity.Id = MySqlDataReaderHelper.GetInt32(reader, _colIndexId);
                dataEntity.ProcIncId = MySqlDataReaderHelper.GetString(reader, _colIndexProcIncId);
                // Nullable columns come back as a value plus a null indicator, and the entity
                // stores the inverse as its NotNull flag: a NULL applicationObjId gives
                // ApplicationObjIdNotNull false alongside whatever value the helper returned.
                bool isApplicationObjIdNull;
                dataEntity.ApplicationObjId = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplicationObjId, out isApplicationObjIdNull);
                dataEntity.ApplicationObjIdNotNull = !isApplicationObjIdNull;
                dataEntity.ApplicationObjName = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationObjName);
                dataEntity.ApplicationFolderPerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationFolderPerm);
                dataEntity.ApplicationChildrenFoldersPerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationChildrenFoldersPerm);
                dataEntity.ApplicationChildrenFilesPerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationChildrenFilesPerm);
                dataEntity.ApplicationFilePerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationFilePerm);
                bool isApplicationObjTypeNull;
                dataEntity.ApplicationObjType = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplicationObjType, out isApplicationObjTypeNull);
                dataEntity.ApplicationObjTypeNotNull = !isApplicationObjTypeNull;
                dataEntity.ApplicationCause = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationCause);
                bool isApplicationDateNull;
                // The four date columns follow the same value-plus-flag pattern.
                dataEntity.ApplicationDate = MySqlDataReaderHelper.GetDateTime(reader, _colIndexApplicationDate, out isApplicationDateNull);
                dataEntity.ApplicationDateNotNull = !isApplicationDateNull;
                bool isInsertDateTimeNull;
                dataEntity.InsertDateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexInsertDateTime, out isInsertDateTimeNull);
                dataEntity.InsertDateTimeNotNull = !isInsertDateTimeNull;
                bool isValidityDateEndNull;
                dataEntity.ValidityDateEnd = MySqlDataReaderHelper.GetDateTime(reader, _colIndexValidityDateEnd, out isValidityDateEndNull);
                dataEntity.ValidityDateEndNotNull = !isValidityDateEndNull;
                bool isValidityDateStartNull;
                dataEntity.ValidityDateStart = MySqlDataReaderHelper.GetDateTime(reader, _colIndexValidityDateStart, out isValidityDateStartNull);
                dataEntity.ValidityDateStartNotNull = !isValidityDateStartNull;
                dataEntity.ApplicationFileVersPerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationFileVersPerm);
                dataEntity.ApplicationFolderAttachsPerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationFolderAttachsPerm);
                dataEntity.ApplicationFileAttachsPerm = MySqlDataReaderHelper.GetString(reader, _colIndexApplicationFileAttachsPerm);
            }

            return dataEntity;
        }

        /// <summary>
        /// Repeats MapDataEntity until it returns null, so the list holds the remaining rows in
        /// reader order and is empty, not null, when no rows remain.
        /// </summary>
        public List<PermApplicationDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<PermApplicationDataEntity> dataEntitiesList = new List<PermApplicationDataEntity>();
            PermApplicationDataEntity dataEntity = null;

            dataEntity = MapDataEntity(reader);
            while (dataEntity != null)
            {
                dataEntitiesList.Add(dataEntity);

                dataEntity = MapDataEntity(reader);
            }

            return dataEntitiesList;
        }

        #region IPermApplicationDataProvider Members

        /// <summary>
        /// Binds every column except id, passing the NotNull flags for the nullable integer and
        /// date fields. It then runs the insert and its trailing identity select as one scalar
        /// call. A non-null scalar is converted to int and written to entity.Id; otherwise
        /// entity.Id keeps its previous value.
        /// </summary>
        public  void Insert(PermApplicationDataEntity entity)
        {
           
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
            dataAccess.AddInputParameter(cmd, "@procIncId", MySqlDbType.VarChar, entity.ProcIncId);
            dataAccess.AddInputParameter(cmd, "@applicationObjId", MySqlDbType.Int32, entity.ApplicationObjId, entity.ApplicationObjIdNotNull);
            dataAccess.AddInputParameter(cmd, "@applicationObjName", MySqlDbType.VarChar, entity.ApplicationObjName);
            dataAccess.AddInputParameter(cmd, "@applicationFolderPerm", MySqlDbType.VarChar, entity.ApplicationFolderPerm);
            dataAccess.AddInputParameter(cmd, "@applicationChildrenFoldersPerm", MySqlDbType.VarChar, entity.ApplicationChildrenFoldersPerm);
            dataAccess.AddInputParameter(cmd, "@applicationChildrenFilesPerm", MySqlDbType.VarChar, entity.ApplicationChildrenFilesPerm);
            dataAccess.AddInputParameter(cmd, "@applicationFilePerm", MySqlDbType.VarChar, entity.ApplicationFilePerm);
            dataAccess.AddInputParameter(cmd, "@applicationObjType", MySqlDbType.Int32, entity.ApplicationObjType, entity.ApplicationObjTypeNotNull);
            dataAccess.AddInputParameter(cmd, "@applicationCause", MySqlDbType.VarChar, entity.ApplicationCause);
            dataAccess.AddInputParameter(cmd, "@applicationDate", MySqlDbType.DateTime, entity.ApplicationDate, entity.ApplicationDateNotNull);
            dataAccess.AddInputParameter(cmd, "@insertDateTime", MySqlDbType.DateTime, entity.InsertDateTime, entity.InsertDateTimeNotNull);
            dataAccess.AddInputParameter(cmd, "@validityDateEnd", MySqlDbType.DateTime, entity.ValidityDateEnd, entity.ValidityDateEndNotNull);
            dataAccess.AddInputParameter(cmd, "@validityDateStart", MySqlDbType.DateTime, entity.ValidityDateStart, entity.ValidityDateStartNotNull);
            dataAccess.AddInputParameter(cmd, "@applicationFileVersPerm", MySqlDbType.VarChar, entity.ApplicationFileVersPerm);
            dataAccess.AddInputParameter(cmd, "@applicationFolderAttachsPerm", MySqlDbType.VarChar, entity.ApplicationFolderAttachsPerm);
            dataAccess.AddInputParameter(cmd, "@applicationFileAttachsPerm", MySqlDbType.VarChar, entity.ApplicationFileAttachsPerm);
            // A return-value parameter is added, but the id read afterwards comes from the scalar
            // result.
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            object obj = dataAccess.ExecuteScalar(cmd);
            if (obj != null)
            {
                entity.Id = Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Deletes the row whose id equals Id; a DELETE that matches no row affects nothing.
        /// </summary>
        public  void DeleteByPrimaryKeys(int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
            dataAccess.AddInputParameter(cmd, "@id", MySqlDbType.Int32, Id);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is inserted as given after WHERE, so it must be a complete SQL condition over
        /// perm_application columns; every matching row is deleted.
        /// </summary>
        public  void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM perm_application WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// The row is chosen by the Id argument, not entity.Id. Every other column is overwritten
        /// from the entity, with the nullable ones passed together with their NotNull flags.
        /// </summary>
        public  void UpdateByPrimaryKeys(PermApplicationDataEntity entity, int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
            dataAccess.AddInputParameter(cmd, "@o_id", MySqlDbType.Int32, Id);
            dataAccess.AddInputParameter(cmd, "@procIncId", MySqlDbType.VarChar, entity.ProcIncId);
            dataAccess.AddInputParameter(cmd, "@applicationObjId", MySqlDbType.Int32, entity.ApplicationObjId, entity.ApplicationObjIdNotNull);
            dataAccess.AddInputParameter(cmd, "@applicationObjName", MySqlDbType.VarChar, entity.ApplicationObjName);
            dataAccess.AddInputParameter(cmd, "@applicationFolderPerm", MySqlDbType.VarChar, entity.ApplicationFolderPerm);
            dataAccess.AddInputParameter(cmd, "@applicationChildrenFoldersPerm", MySqlDbType.VarChar, entity.ApplicationChildrenFoldersPerm);
            dataAccess.AddInputParameter(cmd, "@applicationChildrenFilesPerm", MySqlDbType.VarChar, entity.ApplicationChildrenFilesPerm);
            dataAccess.AddInputParameter(cmd, "@applicationFilePerm", MySqlDbType.VarChar, entity.ApplicationFilePerm);
            dataAccess.AddInputParameter(cmd, "@applicationObjType", MySqlDbType.Int32, entity.ApplicationObjType, entity.ApplicationObjTypeNotNull);
            dataAccess.AddInputParameter(cmd, "@applicationCause", MySqlDbType.VarChar, entity.ApplicationCause);
            dataAccess.AddInputParameter(cmd, "@applicationDate", MySqlDbType.DateTime, entity.ApplicationDate, entity.ApplicationDateNotNull);
            dataAccess.AddInputParameter(cmd, "@insertDateTime", MySqlDbType.DateTime, entity.InsertDateTime, entity.InsertDateTimeNotNull);
            dataAccess.AddInputParameter(cmd, "@validityDateEnd", MySqlDbType.DateTime, entity.ValidityDateEnd, entity.ValidityDateEndNotNull);
            dataAccess.AddInputParameter(cmd, "@validityDateStart", MySqlDbType.DateTime, entity.ValidityDateStart, entity.ValidityDateStartNotNull);
            dataAccess.AddInputParameter(cmd, "@applicationFileVersPerm", MySqlDbType.VarChar, entity.ApplicationFileVersPerm);
            dataAccess.AddInputParameter(cmd, "@applicationFolderAttachsPerm", MySqlDbType.VarChar, entity.ApplicationFolderAttachsPerm);
            dataAccess.AddInputParameter(cmd, "@applicationFileAttachsPerm", MySqlDbType.VarChar, entity.ApplicationFileAttachsPerm);
            dataAccess.ExecuteNonQuery(cmd);
            
        }

        /// <summary>
        /// Clears the ordinal flag so ordinals come from this reader, maps at most one row, and
        /// returns null when no row has that id. The reader is closed in finally even if mapping
        /// throws.
        /// </summary>
        public  PermApplicationDataEntity SelectByPrimaryKeys(int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(cmd, "@id", MySqlDbType.Int32, Id);
            PermApplicationDataEntity dataEntity = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal=false;
                dataEntity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return dataEntity;
        }

        /// <summary>
        /// Returns the first row the query yields for whereCause, or null. Further matching rows
        /// are left unread and discarded when the reader closes. With no ORDER BY, which row comes
        /// first is up to the database.
        /// </summary>
        public  PermApplicationDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM perm_application WHERE {0}", whereCause));
            PermApplicationDataEntity mode = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                _isGotColumnsOrdinal=false;
                mode = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return mode;
        }

        /// <summary>
        /// isSortDesc true orders by id descending, while false adds no ORDER BY; an empty table
        /// gives an empty list.
        /// </summary>
        public  List<PermApplicationDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<PermApplicationDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                // Resetting matters because the cached ordinals may have come from an earlier
                // reader with a different column order, such as a SelectCustom query.
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return list;
        }

        /// <summary>
        /// sortOrder, when non-empty, is placed after ORDER BY as given, for example
        /// "applicationDate DESC"; null or empty leaves the result unordered. whereCause must be
        /// text that is valid after WHERE.
        /// </summary>
        public  List<PermApplicationDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string strCmd;
            if (string.IsNullOrEmpty(sortOrder))
            {
                strCmd = string.Format("SELECT * FROM perm_application WHERE {0}", whereCause);
            }
            else
            {
                strCmd = string.Format("SELECT * FROM perm_application WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(strCmd);
            List<PermApplicationDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return list;
        }

        /// <summary>
        /// Runs sql as given and maps every row, so its result set must carry all columns named in
        /// GetColumnsOrdinal.
        /// </summary>
        public  List<PermApplicationDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
            List<PermApplicationDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }


            return list;
        }

        /// <summary>
        /// Builds the same SELECT * as SelectSingle and leaves the existence test to the data
        /// access object's IsExists.
        /// </summary>
        public  bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM perm_application WHERE {0}", whereCause));
            return dataAccess.IsExists(cmd);
        }
        #endregion
    }

}
