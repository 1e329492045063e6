/*
 * Maps rows of the dms_fileSubscriptionMember table to DmsFileSubscriptionMemberDataEntity objects
 * and writes entities back. A row is addressed by the combination of subscription_id,
 * sub_operatorType and sub_operatorId. Every public data method gets a MySqlDataAccess from the
 * factory, builds a text command, then either binds typed parameters or appends caller text to the
 * SQL before executing it. Methods that map a reader first clear _isGotColumnsOrdinal, so the
 * first row of each result set looks up column positions and later rows reuse them. Those readers
 * are closed in finally blocks whether mapping returns or throws.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using System.Data;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySQL DmsFileSubscriptionMember data provider class.
    /// </summary>
    public class MySqlDmsFileSubscriptionMemberDataProvider : IDmsFileSubscriptionMemberDataProvider
    {

        #region Private constant string defination

        private const string SQL_INSERT = "INSERT INTO dms_fileSubscriptionMember (subscription_id,sub_operatorType,sub_operatorId,sub_operationTypes,sub_refuse) VALUES (@subscription_id,@sub_operatorType,@sub_operatorId,@sub_operationTypes,@sub_refuse); SELECT @@IDENTITY;";
        /// <summary>
        /// All three key columns must match, so this removes one member of one subscription, not
        /// every member with the same operator.
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_fileSubscriptionMember WHERE subscription_id=@subscription_id AND sub_operatorType=@sub_operatorType AND sub_operatorId=@sub_operatorId";
        /// <summary>
        /// SET takes the new values and WHERE takes the o_ prefixed old key values, so the key
        /// columns themselves can be changed by one call.
        /// </summary>
        private const string SQL_UPDATE = "UPDATE dms_fileSubscriptionMember SET subscription_id=@subscription_id,sub_operatorType=@sub_operatorType,sub_operatorId=@sub_operatorId,sub_operationTypes=@sub_operationTypes,sub_refuse=@sub_refuse WHERE subscription_id=@o_subscription_id AND sub_operatorType=@o_sub_operatorType AND sub_operatorId=@o_sub_operatorId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileSubscriptionMember WHERE subscription_id=@subscription_id AND sub_operatorType=@sub_operatorType AND sub_operatorId=@sub_operatorId";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileSubscriptionMember";
        /// <summary>
        /// Sorts descending on all three key columns in turn, so rows with equal subscription_id
        /// are ordered by sub_operatorType and then sub_operatorId.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileSubscriptionMember ORDER BY subscription_id DESC,sub_operatorType DESC,sub_operatorId DESC";

        #endregion

        /// <summary>
        /// Supplied once by the constructor and asked for a data access object by every data
        /// method.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// While false, the next row mapped by MapDataEntity resolves column positions before
        /// reading values; each reading method resets it so positions from a previous result set
        /// are not reused.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        /// <summary>
        /// Cached column positions, zero until GetColumnsOrdinal runs; they hold for the result set
        /// they were read from, since a custom query may put the columns in another order.
        /// </summary>
        protected int _colIndexSubscriptionId = 0;
        protected int _colIndexSubOperatorType = 0;
        protected int _colIndexSubOperatorId = 0;
        protected int _colIndexSubOperationTypes = 0;
        protected int _colIndexSubRefuse = 0;


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MySqlDmsFileSubscriptionMemberDataProvider(DataProviderFactory dataProviderFactory)
            : base()
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion


        #region Map Data Entity Class functions

        /// <summary>
        /// Looks columns up by name, so SELECT * and custom queries work as long as all five names
        /// are present; a result missing one of them makes GetOrdinal fail here.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexSubscriptionId = reader.GetOrdinal("subscription_id");
            _colIndexSubOperatorType = reader.GetOrdinal("sub_operatorType");
            _colIndexSubOperatorId = reader.GetOrdinal("sub_operatorId");
            _colIndexSubOperationTypes = reader.GetOrdinal("sub_operationTypes");
            _colIndexSubRefuse = reader.GetOrdinal("sub_refuse");
        }

        /// <summary>
        /// Map data reader to entity
        /// </summary>
        public DmsFileSubscriptionMemberDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFileSubscriptionMemberDataEntity entity = null;
            // Each call moves the reader forward one row; a null return means the rows are used up
            // and is the stop signal for MapDataEntitiesList.
            if (reader.Read())
            {
                // Positions are resolved only on the first row of a result set, as the flag is set
                // right after and stays true until a reading method clears it.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsFileSubscriptionMemberDataEntity();

                // Values are converted by MySqlDataReaderHelper using the cached positions, not
                // the column names, so the positions must belong to the current reader.
                entity.SubscriptionId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubscriptionId);
                entity.SubOperatorType = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubOperatorType);
                entity.SubOperatorId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubOperatorId);
                entity.SubOperationTypes = MySqlDataReaderHelper.GetString(reader, _colIndexSubOperationTypes);
                // The flag is read as a boolean here while Insert and UpdateByPrimaryKeys write it
                // as a Byte-typed parameter.
                entity.SubRefuse = MySqlDataReaderHelper.GetBoolean(reader, _colIndexSubRefuse);
            }
            else
            {
                entity = null;
            }
            return entity;
        }

        /// <summary>
        /// Map data reader to entity list
        /// </summary>
        public List<DmsFileSubscriptionMemberDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // An empty list, not null, is returned when the reader has no rows.
            List<DmsFileSubscriptionMemberDataEntity> list = new List<DmsFileSubscriptionMemberDataEntity>();

            DmsFileSubscriptionMemberDataEntity entity = null;
            // For a reader with three rows, MapDataEntity is called four times: three calls return
            // entities that are added, and the fourth returns null and ends the loop.
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                list.Add(entity);
                entity = MapDataEntity(reader);
            }
            return list;
        }

        #endregion


        #region Data Access functions

        /// <summary>
        /// Insert
        /// </summary>
        public void Insert(DmsFileSubscriptionMemberDataEntity entity)
        {
            // Inserts the entity as given; key values are not checked here, so a clash with an
            // existing row is left to the database.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);
            
            dataAccess.AddInputParameter(dbCommand, "@subscription_id", MySqlDbType.Int32, entity.SubscriptionId);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorType", MySqlDbType.Int32, entity.SubOperatorType);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorId", MySqlDbType.Int32, entity.SubOperatorId);
            dataAccess.AddInputParameter(dbCommand, "@sub_operationTypes", MySqlDbType.VarString, entity.SubOperationTypes);
            // The boolean property is bound with MySqlDbType.Byte, matching how
            // UpdateByPrimaryKeys binds the same column.
            dataAccess.AddInputParameter(dbCommand, "@sub_refuse", MySqlDbType.Byte, entity.SubRefuse);

            dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");
            dataAccess.ExecuteScalar(dbCommand);
        }

        /// <summary>
        /// Delete By PrimaryKeys
        /// </summary>
        public void DeleteByPrimaryKeys(int SubscriptionId, int SubOperatorType, int SubOperatorId)
        {
            // Deletes at most the rows matching all three values; when none match, the statement
            // runs and nothing changes.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);

            dataAccess.AddInputParameter(dbCommand, "@subscription_id", MySqlDbType.Int32, SubscriptionId);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorType", MySqlDbType.Int32, SubOperatorType);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorId", MySqlDbType.Int32, SubOperatorId);

            dataAccess.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Delete
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is placed verbatim after WHERE, so it must be a complete condition; an
            // empty string leaves a bare WHERE and the statement fails in MySQL.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_fileSubscriptionMember WHERE " + whereCause);
            
            dataAccess.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Delete By SubscriptionId
        /// </summary>
        public void DeleteBySubscriptionId(int SubscriptionId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Removes every member row of one subscription regardless of operator type or id.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_fileSubscriptionMember WHERE subscription_id = @subscription_id");
            
            dataAccess.AddInputParameter(dbCommand, "@subscription_id", MySqlDbType.Int32, SubscriptionId);

            dataAccess.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Update By PrimaryKeys
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFileSubscriptionMemberDataEntity entity, int SubscriptionId, int SubOperatorType, int SubOperatorId)
        {

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

            // The three method arguments select the row and the entity supplies the new values;
            // for example, arguments 5, 1, 3 with an entity whose SubscriptionId is 7 move that
            // member from subscription 5 to subscription 7.
            dataAccess.AddInputParameter(dbCommand, "@o_subscription_id", MySqlDbType.Int32, SubscriptionId);
            dataAccess.AddInputParameter(dbCommand, "@o_sub_operatorType", MySqlDbType.Int32, SubOperatorType);
            dataAccess.AddInputParameter(dbCommand, "@o_sub_operatorId", MySqlDbType.Int32, SubOperatorId);
            dataAccess.AddInputParameter(dbCommand, "@subscription_id", MySqlDbType.Int32, entity.SubscriptionId);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorType", MySqlDbType.Int32, entity.SubOperatorType);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorId", MySqlDbType.Int32, entity.SubOperatorId);
            dataAccess.AddInputParameter(dbCommand, "@sub_operationTypes", MySqlDbType.VarString, entity.SubOperationTypes);
            dataAccess.AddInputParameter(dbCommand, "@sub_refuse", MySqlDbType.Byte, entity.SubRefuse);

            dataAccess.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Select By PrimaryKeys
        /// </summary>
        public DmsFileSubscriptionMemberDataEntity SelectByPrimaryKeys(int SubscriptionId, int SubOperatorType, int SubOperatorId)
        {
            DmsFileSubscriptionMemberDataEntity entity;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(dbCommand, "@subscription_id", MySqlDbType.Int32, SubscriptionId);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorType", MySqlDbType.Int32, SubOperatorType);
            dataAccess.AddInputParameter(dbCommand, "@sub_operatorId", MySqlDbType.Int32, SubOperatorId);
            
            MySqlDataReader reader = null;
            try
            {
                // Cleared before executing so MapDataEntity resolves positions from this reader
                // and not from the previous query.
                _isGotColumnsOrdinal = false;
                reader = dataAccess.ExecuteReader(dbCommand);
                // Only the first row is mapped; null is returned when no row matches.
                entity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entity;
        }

        /// <summary>
        /// Select single entity by where clause
        /// </summary>
        public DmsFileSubscriptionMemberDataEntity SelectSingle(string whereCause)
        {
            DmsFileSubscriptionMemberDataEntity entity;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // When the condition matches several rows, only the first row the server returns is
            // mapped and the others are ignored.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_fileSubscriptionMember WHERE " + whereCause);
            
            MySqlDataReader reader = null;
            try
            {
                _isGotColumnsOrdinal = false;
                reader = dataAccess.ExecuteReader(dbCommand);
                entity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entity;
        }

        /// <summary>
        /// Select all entities
        /// </summary>
        public List<DmsFileSubscriptionMemberDataEntity> SelectAll(bool isSortDesc)
        {
            List<DmsFileSubscriptionMemberDataEntity> entities;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // true adds descending order on the key columns; false adds no ORDER BY, so row order
            // is whatever the server returns.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            
            MySqlDataReader reader = null;
            try
            {
                _isGotColumnsOrdinal = false;
                reader = dataAccess.ExecuteReader(dbCommand);
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entities;
        }

        /// <summary>
        /// Select entity list by where clause and order by
        /// </summary>
        public List<DmsFileSubscriptionMemberDataEntity> Select(string whereCause, string sortOrder)
        {
            List<DmsFileSubscriptionMemberDataEntity> entities;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            
            string sql;
            // A null or empty sortOrder omits ORDER BY; for example "sub_operatorId DESC" yields
            // ... WHERE condition ORDER BY sub_operatorId DESC.
            if (String.IsNullOrEmpty(sortOrder))
                sql = "SELECT * FROM dms_fileSubscriptionMember WHERE " + whereCause;
            else
                sql = "SELECT * FROM dms_fileSubscriptionMember WHERE " + whereCause + " ORDER BY " + sortOrder;
            
            // Both whereCause and sortOrder are inserted as text, so column names in them must
            // match the table as written.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
            
            MySqlDataReader reader = null;
            try
            {
                _isGotColumnsOrdinal = false;
                reader = dataAccess.ExecuteReader(dbCommand);
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entities;
        }

        /// <summary>
        /// Select By SubscriptionId
        /// </summary>
        public List<DmsFileSubscriptionMemberDataEntity> SelectBySubscriptionId(int SubscriptionId)
        {
            List<DmsFileSubscriptionMemberDataEntity> entities;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Returns all member rows of one subscription, with no ORDER BY, so their order is set
            // by the server.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_fileSubscriptionMember WHERE subscription_id = @subscription_id");

            
            dataAccess.AddInputParameter(dbCommand, "@subscription_id", MySqlDbType.Int32, SubscriptionId);

            MySqlDataReader reader = null;
            try
            {
                _isGotColumnsOrdinal = false;
                reader = dataAccess.ExecuteReader(dbCommand);
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entities;
        }





        /// <summary>
        /// Select entity list by Custom SQL.
        /// </summary>
        public List<DmsFileSubscriptionMemberDataEntity> SelectCustom(string sql)
        {
            List<DmsFileSubscriptionMemberDataEntity> entities;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            
            // The SQL is run unchanged and must return columns named like the table's five
            // columns; any extra columns are not read by MapDataEntity.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
            
            MySqlDataReader reader = null;
            try
            {
                // Reset matters most here, since a custom query can return the columns in a
                // different order than the table does.
                _isGotColumnsOrdinal = false;
                reader = dataAccess.ExecuteReader(dbCommand);
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entities;
        }

        /// <summary>
        /// IsExists
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds a full SELECT * with the caller's condition; whereCause follows the same
            // rules as in Delete and Select.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_fileSubscriptionMember WHERE " + whereCause);
            
            // Whether a row exists is decided by the data access object's IsExists, which receives
            // the built command without a reader being opened here.
            return dataAccess.IsExists(dbCommand);
        }

        #endregion


    }
}
