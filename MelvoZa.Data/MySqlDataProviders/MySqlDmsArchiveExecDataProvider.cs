/*
 * Stores and reads dms_archiveExec rows as DmsArchiveExecDataEntity objects, covering insert with
 * identity read-back, update and delete by key, delete by condition, and several select forms.
 * Each method gets a new MySqlDataAccess from the factory and prepares a text command, then either
 * runs it or passes its reader to the mappers. MapDataEntity turns one row into an entity and
 * caches nine column ordinals on the first row it reads. MapDataEntitiesList repeats it until the
 * reader is exhausted. Because the ordinal cache lives in instance fields, every select resets
 * _isGotColumnsOrdinal before mapping, and calls on one instance share these fields. Condition,
 * sort and custom SQL strings go into statements as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess; 

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsArchiveExecDataProvider : IDmsArchiveExecDataProvider
    {
        #region SQL Template

        private const string SQL_INSERT = "INSERT INTO dms_archiveExec (instance_id,archive_time,archive_tableName,archive_count,archive_type,archive_logType,archive_logBeginTime,archive_logEndTime) VALUES (@instance_id,@archive_time,@archive_tableName,@archive_count,@archive_type,@archive_logType,@archive_logBeginTime,@archive_logEndTime); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_archiveExec WHERE archive_execId=@archive_execId";
        private const string SQL_UPDATE = "UPDATE dms_archiveExec SET instance_id=@instance_id,archive_time=@archive_time,archive_tableName=@archive_tableName,archive_count=@archive_count,archive_type=@archive_type,archive_logType=@archive_logType,archive_logBeginTime=@archive_logBeginTime,archive_logEndTime=@archive_logEndTime WHERE archive_execId=@o_archive_execId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_archiveExec WHERE archive_execId=@archive_execId";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_archiveExec";
        /// <summary>
        /// The same rows as SQL_SELECT_ALL, highest archive_execId first; SelectAll(true) picks it.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_archiveExec ORDER BY archive_execId DESC";

        #endregion

        #region Private & Protected Members

        /// <summary>
        /// Assigned in the constructor; each method asks it for a fresh MySqlDataAccess instead of
        /// keeping a connection on the instance.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Tells MapDataEntity whether the nine _colIndex fields already match the current reader;
        /// every select resets it to false so a new result set's columns are looked up again.
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// Ordinals of the nine mapped columns in the current result set, valid only while
        /// _isGotColumnsOrdinal is true for that reader.
        /// </summary>
        protected int _colIndexArchiveExecId;
        protected int _colIndexInstanceId;
        protected int _colIndexArchiveTime;
        protected int _colIndexArchiveTableName;
        protected int _colIndexArchiveCount;
        protected int _colIndexArchiveType;
        protected int _colIndexArchiveLogType;
        protected int _colIndexArchiveLogBeginTime;
        protected int _colIndexArchiveLogEndTime;

        #endregion

        #region Construction

        public MySqlDmsArchiveExecDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Map DataEntity

        /// <summary>
        /// Resolves each of the nine column names to its position; a result set missing any one of
        /// them makes GetOrdinal throw before any entity is built.
        /// </summary>
        public void GetColumnsOrdinal(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            _colIndexArchiveExecId = reader.GetOrdinal("archive_execId");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexArchiveTime = reader.GetOrdinal("archive_time");
            _colIndexArchiveTableName = reader.GetOrdinal("archive_tableName");
            _colIndexArchiveCount = reader.GetOrdinal("archive_count");
            _colIndexArchiveType = reader.GetOrdinal("archive_type");
            _colIndexArchiveLogType = reader.GetOrdinal("archive_logType");
            _colIndexArchiveLogBeginTime = reader.GetOrdinal("archive_logBeginTime");
            _colIndexArchiveLogEndTime = reader.GetOrdinal("archive_logEndTime");
        }

        /// <summary>
        /// Moves the reader forward one row and copies it into a new entity, or returns null once
        /// the rows run out; the first row of a result set also fills the ordinal cache.
        /// </summary>
        public DmsArchiveExecDataEntity MapDataEntity(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            DmsArchiveExecDataEntity entity = null;
            if (reader.Read())
            {
                if(!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsArchiveExecDataEntity();
                entity.ArchiveExecId = MySqlDataReaderHelper.GetInt32(reader, _colIndexArchiveExecId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                // Read by ordinal through MySqlDataReaderHelper, as are the other eight values;
                // the helper's conversion decides what a stored null becomes.
                entity.ArchiveTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexArchiveTime);
                entity.ArchiveTableName = MySqlDataReaderHelper.GetString(reader, _colIndexArchiveTableName);
                entity.ArchiveCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexArchiveCount);
                entity.ArchiveType = MySqlDataReaderHelper.GetInt32(reader, _colIndexArchiveType);
                entity.ArchiveLogType = MySqlDataReaderHelper.GetInt32(reader, _colIndexArchiveLogType);
                // The log begin and end times are copied as stored; this method checks no ordering
                // between them.
                entity.ArchiveLogBeginTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexArchiveLogBeginTime);
                entity.ArchiveLogEndTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexArchiveLogEndTime); 
            }
            return entity;
        }

        /// <summary>
        /// Keeps calling MapDataEntity until it returns null; two matching rows mean three calls
        /// and two entities, and no rows give an empty list rather than null.
        /// </summary>
        public List<DmsArchiveExecDataEntity> MapDataEntitiesList(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            List<DmsArchiveExecDataEntity> entities = new List<DmsArchiveExecDataEntity>();
            DmsArchiveExecDataEntity entity = null;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entities.Add(entity);
                entity = MapDataEntity(reader);
            }
            return entities;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Binds the eight non-key values, runs the insert, and stores the returned identity in
        /// entity.ArchiveExecId; a null scalar leaves that field unchanged.
        /// </summary>
        public void Insert(DmsArchiveExecDataEntity entity)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);

            da.AddInputParameter(cmd, "@instance_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.InstanceId);
            // Parameter types follow the columns: DateTime for the three time fields, Int32 for
            // the id, count and type fields, and VarString for the table name.
            da.AddInputParameter(cmd, "@archive_time", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.ArchiveTime);
            da.AddInputParameter(cmd, "@archive_tableName", MySql.Data.MySqlClient.MySqlDbType.VarString, entity.ArchiveTableName);
            da.AddInputParameter(cmd, "@archive_count", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.ArchiveCount);
            da.AddInputParameter(cmd, "@archive_type", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.ArchiveType);
            da.AddInputParameter(cmd, "@archive_logType", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.ArchiveLogType);
            da.AddInputParameter(cmd, "@archive_logBeginTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.ArchiveLogBeginTime);
            da.AddInputParameter(cmd, "@archive_logEndTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.ArchiveLogEndTime);

            da.AddReturnValueParameter(cmd, "@returnValue");	
            // The scalar comes from the batch's final SELECT @@IDENTITY, which is the key just
            // generated for this row.
            object objID = da.ExecuteScalar(cmd);
            if (objID != null)
            {
                // Convert.ToInt32 handles the numeric type the identity value arrives as, where an
                // unboxing cast would need an exact Int32.
                entity.ArchiveExecId = Convert.ToInt32(objID);
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the single row whose archive_execId matches; a key with no row simply affects
        /// nothing.
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 ArchiveExecId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);

            da.AddInputParameter(cmd, "@archive_execId", MySql.Data.MySqlClient.MySqlDbType.Int32, ArchiveExecId);

            da.ExecuteNonQuery(cmd); 
        }

        /// <summary>
        /// The condition text goes straight after WHERE and must be valid SQL on its own; for
        /// example "instance_id=3 AND archive_type=1" deletes every row matching both parts.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = string.Format("DELETE FROM dms_archiveExec WHERE {0}", whereCause);

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);
            da.ExecuteNonQuery(cmd);
        }

        #endregion

        #region Update

        /// <summary>
        /// Replaces all eight non-key columns of the row identified by the ArchiveExecId argument;
        /// entity.ArchiveExecId is not used, so an entity can be written over a row with a
        /// different key.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsArchiveExecDataEntity entity, Int32 ArchiveExecId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);

            // Bound under its own @o_ name so it stays separate from the entity values in the SET
            // list.
            da.AddInputParameter(cmd, "@o_archive_execId", MySql.Data.MySqlClient.MySqlDbType.Int32, ArchiveExecId);

            da.AddInputParameter(cmd, "@instance_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.InstanceId);
            da.AddInputParameter(cmd, "@archive_time", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.ArchiveTime);
            da.AddInputParameter(cmd, "@archive_tableName", MySql.Data.MySqlClient.MySqlDbType.VarString, entity.ArchiveTableName);
            da.AddInputParameter(cmd, "@archive_count", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.ArchiveCount);
            da.AddInputParameter(cmd, "@archive_type", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.ArchiveType);
            da.AddInputParameter(cmd, "@archive_logType", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.ArchiveLogType);
            da.AddInputParameter(cmd, "@archive_logBeginTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.ArchiveLogBeginTime);
            da.AddInputParameter(cmd, "@archive_logEndTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.ArchiveLogEndTime);

            // Runs as a non-query; a key that matches no row changes nothing and raises no error
            // here.
            da.ExecuteNonQuery(cmd);

        }

        #endregion

        #region Select

        #region SelectByPrimaryKeys

        /// <summary>
        /// Fetches one row by archive_execId and returns null when the key is absent.
        /// </summary>
        public DmsArchiveExecDataEntity SelectByPrimaryKeys(Int32 ArchiveExecId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            da.AddInputParameter(cmd, "@archive_execId", MySql.Data.MySqlClient.MySqlDbType.Int32, ArchiveExecId);


            DmsArchiveExecDataEntity entity = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                // Reset here because another select on this instance may have left ordinals for a
                // different column layout.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        #endregion

        #region SelectSingle

		/// <summary>
		/// Maps just the first row matching the condition, so a condition matching several rows
		/// returns one of them with no order set, and null when none match.
		/// </summary>
		public DmsArchiveExecDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = string.Format("SELECT * FROM dms_archiveExec WHERE {0}", whereCause);

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            DmsArchiveExecDataEntity entity = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// Chooses the descending-by-archive_execId query when isSortDesc is true, otherwise the
        /// plain query with no ORDER BY.
        /// </summary>
        public List<DmsArchiveExecDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySql.Data.MySqlClient.MySqlCommand cmd;
            if (isSortDesc)
            {
                cmd = da.CreateTextCommand(SQL_SELECT_ALL_DESC); 
            }
            else
            {
                cmd = da.CreateTextCommand(SQL_SELECT_ALL );
            }

            List<DmsArchiveExecDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                // Cleared for this reader so GetColumnsOrdinal runs on its first row before any
                // values are read.
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        #endregion

        #region Select

        /// <summary>
        /// sortOrder is appended after ORDER BY only when non-empty; for example whereCause
        /// "instance_id=2" with sortOrder "archive_execId DESC" gives "SELECT * FROM
        /// dms_archiveExec WHERE instance_id=2 ORDER BY archive_execId DESC".
        /// </summary>
        public List<DmsArchiveExecDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
             
            string sql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_archiveExec WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_archiveExec WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsArchiveExecDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        // custom

        public List<DmsArchiveExecDataEntity> SelectCustom(string sql)
        {
            // Executes the given SQL as is and maps all rows, so its result must carry all nine
            // dms_archiveExec column names that GetColumnsOrdinal looks up, whatever tables it
            // reads.
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsArchiveExecDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        #endregion

        #region IsExists

        /// <summary>
        /// Wraps the caller's condition in SELECT * and returns the result of da.IsExists for that
        /// command, without mapping any entity.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = string.Format("SELECT * FROM dms_archiveExec WHERE {0}", whereCause);

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            return da.IsExists(cmd);
        }

        #endregion

        #endregion
    }
}
