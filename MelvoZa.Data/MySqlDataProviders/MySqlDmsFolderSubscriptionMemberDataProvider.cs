/*
 * Reads and writes rows of dms_folderSubscriptionMember as DmsFolderSubscriptionMemberDataEntity
 * objects, locating single rows by the three columns sub_id, sub_operatorType and sub_operatorId
 * together. Every public method takes a new MySqlDataAccess from the injected DataProviderFactory
 * and builds one command. For queries it resets _isGotColumnsOrdinal and hands the reader to
 * MapDataEntity or MapDataEntitiesList, then closes the reader in a finally block. Key-based
 * methods and the two sub_id methods bind parameters, while the whereCause, sortOrder and
 * custom-sql methods put caller text into the statement. DeleteBySubId and SelectBySubId act on
 * all member rows that share one sub_id.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// DmsFolderSubscriptionMemberDataEntity 基于 MySqlClient 数据库访问类
    /// </summary>
    public class MySqlDmsFolderSubscriptionMemberDataProvider : IDmsFolderSubscriptionMemberDataProvider
    {
        #region Constants

        /// <summary>
        /// All three key columns come from the entity, so none of them is generated by the
        /// database.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_folderSubscriptionMember (sub_id,sub_operatorType,sub_operatorId,sub_operationTypes,sub_refuse) VALUES (@sub_id,@sub_operatorType,@sub_operatorId,@sub_operationTypes,@sub_refuse); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_folderSubscriptionMember WHERE sub_id=@sub_id AND sub_operatorType=@sub_operatorType AND sub_operatorId=@sub_operatorId";
        private const string SQL_UPDATE = "UPDATE dms_folderSubscriptionMember SET sub_id=@sub_id,sub_operatorType=@sub_operatorType,sub_operatorId=@sub_operatorId,sub_operationTypes=@sub_operationTypes,sub_refuse=@sub_refuse WHERE sub_id=@o_sub_id AND sub_operatorType=@o_sub_operatorType AND sub_operatorId=@o_sub_operatorId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_folderSubscriptionMember WHERE sub_id=@sub_id AND sub_operatorType=@sub_operatorType AND sub_operatorId=@sub_operatorId";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_folderSubscriptionMember";
        /// <summary>
        /// Sorts descending by all three key columns, sub_id first, so rows with equal sub_id fall
        /// back to sub_operatorType and then sub_operatorId.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_folderSubscriptionMember ORDER BY sub_id DESC,sub_operatorType DESC,sub_operatorId DESC";

        #endregion

        #region Members

        /// <summary>
        /// Supplies a fresh MySqlDataAccess to every public method; no connection is kept between
        /// calls.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// False means the five ordinals below must be read again from the next reader's first row;
        /// every query method resets it before mapping, because different queries can return the
        /// columns in different orders.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexSubId;
        protected int _colIndexSubOperatorType;
        protected int _colIndexSubOperatorId;
        protected int _colIndexSubOperationTypes;
        protected int _colIndexSubRefuse;

        #endregion

        #region Constructors

        public MySqlDmsFolderSubscriptionMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Database Mapping

        /// <summary>
        /// Stores each column's position in the current result set so rows are read by index;
        /// GetOrdinal throws if one of the five names is missing from the query's columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            //get all columns ordinal
            _colIndexSubId = reader.GetOrdinal("sub_id");
            _colIndexSubOperatorType = reader.GetOrdinal("sub_operatorType");
            _colIndexSubOperatorId = reader.GetOrdinal("sub_operatorId");
            _colIndexSubOperationTypes = reader.GetOrdinal("sub_operationTypes");
            _colIndexSubRefuse = reader.GetOrdinal("sub_refuse");
        }

        /// <summary>
        /// 将 MySqlDataReader 中的数据映射到 DmsFolderSubscriptionMemberDataEntity 中
        /// </summary>
        /// <param name="reader">MySql data reader</param>
        /// <returns>DmsFolderSubscriptionMemberDataEntity Object.</returns>
        public DmsFolderSubscriptionMemberDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFolderSubscriptionMemberDataEntity entity = null;

            // One Read per call; a false result makes the method return null, which ends the loop
            // in MapDataEntitiesList.
            if (reader.Read())
            {
                // Ordinals are taken only on the first row of each query, after the caller has
                // cleared the flag, and are reused for every later row.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsFolderSubscriptionMemberDataEntity();
                entity.SubId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubId);
                entity.SubOperatorType = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubOperatorType);
                entity.SubOperatorId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubOperatorId);
                // sub_operationTypes is read as text, matching the MySqlDbType.String binding in
                // Insert and UpdateByPrimaryKeys.
                entity.SubOperationTypes = MySqlDataReaderHelper.GetString(reader, _colIndexSubOperationTypes);
                entity.SubRefuse = MySqlDataReaderHelper.GetBoolean(reader, _colIndexSubRefuse);
            }

            return entity;
        }

        /// <summary>
        /// 获取重叠读取器中的数据列表
        /// </summary>
        /// <param name="reader">MySql data reader</param>
        /// <returns>DmsFolderSubscriptionMemberDataEntity列表.</returns>
        public List<DmsFolderSubscriptionMemberDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            var list = new List<DmsFolderSubscriptionMemberDataEntity>();
            DmsFolderSubscriptionMemberDataEntity entity = null;

            // Stops at the first null from MapDataEntity, so an empty result gives an empty list;
            // e.g. two rows yield two entities, and the third Read returns false.
            while ((entity = MapDataEntity(reader)) != null)
            {
                list.Add(entity);
            }

            return list;
        }

        #endregion

        #region IDmsFolderSubscriptionMemberDataProvider Members

        /// <summary>
        /// 向数据库中插入一条新数据
        /// </summary>
        public void Insert(DmsFolderSubscriptionMemberDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            // All three key values must already be set on the entity, since none is generated for
            // this table.
            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, entity.SubId);
            dataAccess.AddInputParameter(cmd, "@sub_operatorType", MySqlDbType.Int32, entity.SubOperatorType);
            dataAccess.AddInputParameter(cmd, "@sub_operatorId", MySqlDbType.Int32, entity.SubOperatorId);
            dataAccess.AddInputParameter(cmd, "@sub_operationTypes", MySqlDbType.String, entity.SubOperationTypes);
            dataAccess.AddInputParameter(cmd, "@sub_refuse", MySqlDbType.Bit, entity.SubRefuse);

            dataAccess.AddReturnValueParameter(cmd, "@returnValue");

            // The scalar result is not assigned anywhere, so the entity keeps the key values it
            // was inserted with.
            dataAccess.ExecuteScalar(cmd);
        }

        /// <summary>
        /// 根据主键删除数据库中的唯一一条数据
        /// </summary>
        public void DeleteByPrimaryKeys(int SubId, int SubOperatorType, int SubOperatorId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

            // A row is deleted only when all three parts match; e.g. arguments (5, 1, 42) leave
            // the row (5, 2, 42) in place.
            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, SubId);
            dataAccess.AddInputParameter(cmd, "@sub_operatorType", MySqlDbType.Int32, SubOperatorType);
            dataAccess.AddInputParameter(cmd, "@sub_operatorId", MySqlDbType.Int32, SubOperatorId);

            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据条件删除数据库中的相关数据.
        /// </summary>
        /// <param name="whereCause">不需填写 WHERE 关键字</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is placed verbatim after WHERE, e.g. "sub_operatorId=42" removes that
            // operator's rows under every sub_id.
            string sql = string.Format("DELETE FROM dms_folderSubscriptionMember WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            dataAccess.ExecuteNonQuery(cmd);
        }


        /// <summary>
        /// DeleteBySubId
        /// </summary>
        public void DeleteBySubId(int SubId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Removes every member row with this sub_id whatever its operator type and id, e.g.
            // all rows (5, *, *) for SubId 5.
            MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_folderSubscriptionMember WHERE sub_id = @sub_id");

            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, SubId);

            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderSubscriptionMemberDataEntity entity, int SubId, int SubOperatorType, int SubOperatorId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            // The @o_ values locate the existing row and the entity supplies the new values; e.g.
            // arguments (5, 1, 42) with an entity holding SubId 5, SubOperatorType 1 and
            // SubOperatorId 43 move that row to key (5, 1, 43).
            dataAccess.AddInputParameter(cmd, "@o_sub_id", MySqlDbType.Int32, SubId);
            dataAccess.AddInputParameter(cmd, "@o_sub_operatorType", MySqlDbType.Int32, SubOperatorType);
            dataAccess.AddInputParameter(cmd, "@o_sub_operatorId", MySqlDbType.Int32, SubOperatorId);
            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, entity.SubId);
            dataAccess.AddInputParameter(cmd, "@sub_operatorType", MySqlDbType.Int32, entity.SubOperatorType);
            dataAccess.AddInputParameter(cmd, "@sub_operatorId", MySqlDbType.Int32, entity.SubOperatorId);
            dataAccess.AddInputParameter(cmd, "@sub_operationTypes", MySqlDbType.String, entity.SubOperationTypes);
            dataAccess.AddInputParameter(cmd, "@sub_refuse", MySqlDbType.Bit, entity.SubRefuse);

            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据主键获取唯一一条数据
        /// </summary>
        public DmsFolderSubscriptionMemberDataEntity SelectByPrimaryKeys(int SubId, int SubOperatorType, int SubOperatorId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, SubId);
            dataAccess.AddInputParameter(cmd, "@sub_operatorType", MySqlDbType.Int32, SubOperatorType);
            dataAccess.AddInputParameter(cmd, "@sub_operatorId", MySqlDbType.Int32, SubOperatorId);

            DmsFolderSubscriptionMemberDataEntity entity = null;
            // The reader is closed in the finally block even if mapping throws.
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                // Reset so the ordinals come from this reader rather than from an earlier query.
                _isGotColumnsOrdinal = false;
                // Returns null when no row matches all three key values.
                entity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entity;
        }

        /// <summary>
        /// 根据 WHERE 条件获取一条数据
        /// </summary>
        /// <param name="whereCause">条件语句，不需 WHERE 关键字</param>
        /// <returns>返回一条数据</returns>
        public DmsFolderSubscriptionMemberDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first returned row is mapped; further matches are read past by no one and
            // dropped when the reader closes.
            string sql = string.Format("SELECT * FROM dms_folderSubscriptionMember WHERE {0}", whereCause);

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            DmsFolderSubscriptionMemberDataEntity entity = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return entity;
        }

        /// <summary>
        /// 取出数据集合,isSortDesc=true时倒叙排列
        /// </summary>
        public List<DmsFolderSubscriptionMemberDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc picks the three-key descending statement; false gives SQL_SELECT_ALL,
            // which has no ORDER BY.
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsFolderSubscriptionMemberDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return list;
        }

        /// <summary>
        /// 根据条件获取数据集合
        /// </summary>
        /// <param name="whereCause">不需 WHERE 关键字</param>
        public List<DmsFolderSubscriptionMemberDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder omits ORDER BY; otherwise it is appended as-is, e.g.
            // "sub_operatorType" gives ... WHERE {whereCause} ORDER BY sub_operatorType.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_folderSubscriptionMember WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_folderSubscriptionMember WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderSubscriptionMemberDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return list;
        }

        /// <summary>
        /// SelectBySubId
        /// </summary>
        public List<DmsFolderSubscriptionMemberDataEntity> SelectBySubId(int SubId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Parameterized query for all member rows under one sub_id; an id with none returns an
            // empty list.
            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_folderSubscriptionMember WHERE sub_id = @sub_id");

            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, SubId);

            List<DmsFolderSubscriptionMemberDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return list;
        }

        /// <summary>
        /// 执行自定义的SQL语句
        /// </summary>
        public List<DmsFolderSubscriptionMemberDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The text runs unchanged and its result must include all five column names that
            // GetColumnsOrdinal looks up, in any order.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderSubscriptionMemberDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                // The reset matters most here, because custom SQL may order or alias the columns
                // differently from SELECT *.
                list = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            return list;
        }

        /// <summary>
        /// 判断根据条件查询出的数据是否存在，只要有一条也为true
        /// </summary>
        /// <param name="whereCause">不需填写 WHERE 关键字</param>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds the same spliced WHERE statement as Select and leaves the existence test to
            // MySqlDataAccess.IsExists.
            string sql = string.Format("SELECT * FROM dms_folderSubscriptionMember WHERE {0}", whereCause);

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            return dataAccess.IsExists(cmd);
        }

        #endregion
    }
}
