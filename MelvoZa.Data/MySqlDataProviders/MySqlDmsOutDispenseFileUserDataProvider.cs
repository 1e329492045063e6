/*
 * Maps rows of the dms_outDispenseFileUser table to DmsOutDispenseFileUserDataEntity objects and
 * back, keyed by the integer of_id. Each public operation asks the factory for a new
 * MySqlDataAccess, builds a text command from a constant statement or caller-supplied SQL text,
 * and runs it. Reads pass through MapDataEntity, which consumes one reader row per call and caches
 * column ordinals in instance fields on the first row; each select clears _isGotColumnsOrdinal
 * first so the cache matches the current result set. Insert leaves of_id to the database and
 * copies the generated value back into the entity.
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
    /// 数据提供者,代理类,分发文件用户表
    /// </summary>
    public class MySqlDmsOutDispenseFileUserDataProvider : IDmsOutDispenseFileUserDataProvider
    {
        #region Constructors
        public MySqlDmsOutDispenseFileUserDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion // End of Constructors

        #region Sql Statement
        private const string SQL_INSERT = "INSERT INTO dms_outDispenseFileUser (of_procInstanceId,of_isNewCreaterUser,of_userId,of_newUserName,of_newUserPwd,of_remark) VALUES (@of_procInstanceId,@of_isNewCreaterUser,@of_userId,@of_newUserName,@of_newUserPwd,@of_remark); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_outDispenseFileUser WHERE of_id=@of_id";
        private const string SQL_UPDATE = "UPDATE dms_outDispenseFileUser SET of_procInstanceId=@of_procInstanceId,of_isNewCreaterUser=@of_isNewCreaterUser,of_userId=@of_userId,of_newUserName=@of_newUserName,of_newUserPwd=@of_newUserPwd,of_remark=@of_remark WHERE of_id=@o_of_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_outDispenseFileUser WHERE of_id=@of_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_outDispenseFileUser";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_outDispenseFileUser ORDER BY of_id DESC";
        #endregion // End of Sql Statement

        #region Private members
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set by MapDataEntity after the first row's ordinals are read and cleared by each select
        /// method, so positions from one result set are not applied to another.
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// Column positions filled by GetColumnsOrdinal and shared by all calls on this instance.
        /// </summary>
        protected int _colIndexOfId;
        protected int _colIndexOfProcInstanceId;
        protected int _colIndexOfIsNewCreaterUser;
        protected int _colIndexOfUserId;
        protected int _colIndexOfNewUserName;
        protected int _colIndexOfNewUserPwd;
        protected int _colIndexOfRemark;
        #endregion // End of Private members

        #region Helpers
        /// <summary>
        /// GetOrdinal throws IndexOutOfRangeException for a missing name, so every result set
        /// mapped here must include all seven columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexOfId = reader.GetOrdinal("of_id");
            _colIndexOfProcInstanceId = reader.GetOrdinal("of_procInstanceId");
            _colIndexOfIsNewCreaterUser = reader.GetOrdinal("of_isNewCreaterUser");
            _colIndexOfUserId = reader.GetOrdinal("of_userId");
            _colIndexOfNewUserName = reader.GetOrdinal("of_newUserName");
            _colIndexOfNewUserPwd = reader.GetOrdinal("of_newUserPwd");
            _colIndexOfRemark = reader.GetOrdinal("of_remark");
        }
    
        /// <summary>
        /// Each call advances the reader by one row and returns null once Read reports no more
        /// rows, which is the signal MapDataEntitiesList stops on.
        /// </summary>
        public DmsOutDispenseFileUserDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsOutDispenseFileUserDataEntity entity = null; 
            if (reader.Read())
            {
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsOutDispenseFileUserDataEntity();
                entity.OfId = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfId);
                entity.OfProcInstanceId = MySqlDataReaderHelper.GetString(reader, _colIndexOfProcInstanceId);
                // The flag column is read back as a Boolean here while Insert and
                // UpdateByPrimaryKeys bind it as MySqlDbType.Byte.
                entity.OfIsNewCreaterUser = MySqlDataReaderHelper.GetBoolean(reader, _colIndexOfIsNewCreaterUser);
                entity.OfUserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfUserId);
                entity.OfNewUserName = MySqlDataReaderHelper.GetString(reader, _colIndexOfNewUserName);
                entity.OfNewUserPwd = MySqlDataReaderHelper.GetString(reader, _colIndexOfNewUserPwd);
                entity.OfRemark = MySqlDataReaderHelper.GetString(reader, _colIndexOfRemark);
            }

            return entity;
        }

        /// <summary>
        /// An empty result gives an empty list rather than null; n rows take n+1 MapDataEntity
        /// calls, the last one returning null.
        /// </summary>
        public List<DmsOutDispenseFileUserDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsOutDispenseFileUserDataEntity> entityList = new List<DmsOutDispenseFileUserDataEntity>();
            DmsOutDispenseFileUserDataEntity entity = null;
            entity = MapDataEntity(reader);
            while(entity != null)
            {
                entityList.Add(entity);
                entity = MapDataEntity(reader);
            }

            return entityList;
        }
        #endregion // End of Helpers

        #region IDmsOutDispenseFileUserDataProvider Members

        public void Insert(DmsOutDispenseFileUserDataEntity entity)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);
            da.AddInputParameter(cmd, "@of_procInstanceId", MySqlDbType.VarString, entity.OfProcInstanceId);
            da.AddInputParameter(cmd, "@of_isNewCreaterUser", MySqlDbType.Byte, entity.OfIsNewCreaterUser);
            da.AddInputParameter(cmd, "@of_userId", MySqlDbType.Int32, entity.OfUserId);
            da.AddInputParameter(cmd, "@of_newUserName", MySqlDbType.VarString, entity.OfNewUserName);
            da.AddInputParameter(cmd, "@of_newUserPwd", MySqlDbType.VarString, entity.OfNewUserPwd);
            da.AddInputParameter(cmd, "@of_remark", MySqlDbType.VarString, entity.OfRemark);
            da.AddReturnValueParameter(cmd, "@returnValue");
            object obj = da.ExecuteScalar(cmd);
            // The scalar result of the batch is the new id, e.g. a generated 42 sets entity.OfId
            // to 42; a null result leaves OfId unchanged, and Convert.ToInt32 throws
            // OverflowException for a value above Int32.MaxValue.
            if (obj != null)
                entity.OfId = Convert.ToInt32(obj);
        }

        /// <summary>
        /// Deletes the row whose of_id matches; an id with no row deletes nothing.
        /// </summary>
        public void DeleteByPrimaryKeys(int OfId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);
            da.AddInputParameter(cmd, "@of_id", MySqlDbType.Int32, OfId);

            int rows = da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is inserted verbatim after WHERE and must be a complete SQL condition, such
        /// as of_userId=5.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = String.Format("DELETE FROM dms_outDispenseFileUser WHERE {0}", whereCause);
            MySqlCommand cmd = da.CreateTextCommand(sql);

            int rows = da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// The OfId argument chooses the row; entity.OfId is not bound, so the entity's own id
        /// plays no part in which row changes.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsOutDispenseFileUserDataEntity entity, int OfId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);
            da.AddInputParameter(cmd, "@o_of_id", MySqlDbType.Int32, OfId);
            da.AddInputParameter(cmd, "@of_procInstanceId", MySqlDbType.VarString, entity.OfProcInstanceId);
            da.AddInputParameter(cmd, "@of_isNewCreaterUser", MySqlDbType.Byte, entity.OfIsNewCreaterUser);
            da.AddInputParameter(cmd, "@of_userId", MySqlDbType.Int32, entity.OfUserId);
            da.AddInputParameter(cmd, "@of_newUserName", MySqlDbType.VarString, entity.OfNewUserName);
            da.AddInputParameter(cmd, "@of_newUserPwd", MySqlDbType.VarString, entity.OfNewUserPwd);
            da.AddInputParameter(cmd, "@of_remark", MySqlDbType.VarString, entity.OfRemark);

            int rows = da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Returns null when no row has this of_id.
        /// </summary>
        public DmsOutDispenseFileUserDataEntity SelectByPrimaryKeys(int OfId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            da.AddInputParameter(cmd, "@of_id", MySqlDbType.Int32, OfId);

            DmsOutDispenseFileUserDataEntity entity = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Only the first returned row is mapped; remaining rows are dropped when the reader is
        /// disposed.
        /// </summary>
        public DmsOutDispenseFileUserDataEntity SelectSingle(string whereCause)
        { 
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = String.Format("SELECT * FROM dms_outDispenseFileUser WHERE {0}", whereCause);
            MySqlCommand cmd = da.CreateTextCommand(sql);

            DmsOutDispenseFileUserDataEntity entity = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// With isSortDesc true rows come highest of_id first through ORDER BY of_id DESC;
        /// otherwise no ORDER BY is sent and the server decides the order.
        /// </summary>
        public List<DmsOutDispenseFileUserDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsOutDispenseFileUserDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// A null or empty sortOrder drops ORDER BY; e.g. whereCause "of_procInstanceId='p1'" with
        /// sortOrder "of_id" gives "... WHERE of_procInstanceId='p1' ORDER BY of_id".
        /// </summary>
        public List<DmsOutDispenseFileUserDataEntity> Select(string whereCause, string sortOrder)
        { 
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            
            string sql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = String.Format("SELECT * FROM dms_outDispenseFileUser WHERE {0}", whereCause);
            }
            else
            {
                sql = String.Format("SELECT * FROM dms_outDispenseFileUser WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            
            MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsOutDispenseFileUserDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// The statement runs as given; since mapping looks columns up by name, it must return all
        /// seven table columns.
        /// </summary>
        public List<DmsOutDispenseFileUserDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsOutDispenseFileUserDataEntity> entities = null;
            using (MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// Existence is decided by the data access object's IsExists on the built query, without
        /// mapping any row.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = String.Format("SELECT * FROM dms_outDispenseFileUser WHERE {0}", whereCause);
            MySqlCommand cmd = da.CreateTextCommand(sql);

            return da.IsExists(cmd);
        }

        #endregion
    }
}
