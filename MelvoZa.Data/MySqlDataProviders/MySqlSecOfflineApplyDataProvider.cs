/*
 * Reads and writes sec_offlineApply rows with MySQL commands. Each public method asks the factory
 * for a fresh MySqlDataAccess, builds a command, then binds typed parameters or formats caller
 * text into the SQL, and executes it. Rows come back through MapDataEntity, which turns one reader
 * row into a SecOfflineApplyDataEntity, and MapDataEntitiesList, which repeats that until rows run
 * out. Column positions are cached in instance fields guarded by _isGotColumnsOrdinal. Every
 * reading method clears that flag before mapping, so positions are looked up again from each new
 * reader.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    ///<summary>
    ///数据提供者:sec_offlineApply表数据操作,属于子类实现方式。
    ///</summary>
    public class MySqlSecOfflineApplyDataProvider:ISecOfflineApplyDataProvider
    {
        #region SQL语句
        private const string SQL_INSERT = "INSERT INTO sec_offlineApply (apply_id,instance_id,apply_time,apply_userId,file_id,file_verId,file_secStrategy,apply_purpose,apply_remark,apply_result,apply_adminId) VALUES (@apply_id,@instance_id,@apply_time,@apply_userId,@file_id,@file_verId,@file_secStrategy,@apply_purpose,@apply_remark,@apply_result,@apply_adminId); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM sec_offlineApply WHERE apply_id=@apply_id";
        private const string SQL_UPDATE = "UPDATE sec_offlineApply SET apply_id=@apply_id,instance_id=@instance_id,apply_time=@apply_time,apply_userId=@apply_userId,file_id=@file_id,file_verId=@file_verId,file_secStrategy=@file_secStrategy,apply_purpose=@apply_purpose,apply_remark=@apply_remark,apply_result=@apply_result,apply_adminId=@apply_adminId WHERE apply_id=@o_apply_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM sec_offlineApply WHERE apply_id=@apply_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM sec_offlineApply";
        /// <summary>
        /// Same as SQL_SELECT_ALL but ordered by apply_id from highest to lowest; SelectAll chooses
        /// between the two.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM sec_offlineApply ORDER BY apply_id DESC";
        #endregion

        #region 构造方法
        ///<summary>
        ///构造方法
        ///</summary>
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// The stored factory is used by every method below to create a new MySqlDataAccess per
        /// call, so no data access object is held between calls.
        /// </summary>
        public MySqlSecOfflineApplyDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region Mapping

        #region GetColumnsOrdinal(IDataReader reader)

        ///<summary>
        /// 得到字段属性索引
        ///</summary>
        protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// Positions cached by GetColumnsOrdinal are valid only for the reader they came from,
        /// which is why each reading method resets _isGotColumnsOrdinal first.
        /// </summary>
        protected int _colIndexApplyId;
        protected int _colIndexInstanceId;
        protected int _colIndexApplyTime;
        protected int _colIndexApplyUserId;
        protected int _colIndexFileId;
        protected int _colIndexFileVerId;
        protected int _colIndexFileSecStrategy;
        protected int _colIndexApplyPurpose;
        protected int _colIndexApplyRemark;
        protected int _colIndexApplyResult;
        protected int _colIndexApplyAdminId;
        /// <summary>
        /// Looks up each of the eleven column names in the reader's result. A result set lacking
        /// any of these names fails here, so any SQL whose rows are mapped must return all of them.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexApplyId = reader.GetOrdinal("apply_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexApplyTime = reader.GetOrdinal("apply_time");
            _colIndexApplyUserId = reader.GetOrdinal("apply_userId");
            _colIndexFileId = reader.GetOrdinal("file_id");
            _colIndexFileVerId = reader.GetOrdinal("file_verId");
            _colIndexFileSecStrategy = reader.GetOrdinal("file_secStrategy");
            _colIndexApplyPurpose = reader.GetOrdinal("apply_purpose");
            _colIndexApplyRemark = reader.GetOrdinal("apply_remark");
            _colIndexApplyResult = reader.GetOrdinal("apply_result");
            _colIndexApplyAdminId = reader.GetOrdinal("apply_adminId");
        }
        #endregion

        #region MapDataEntity(IDataReader reader)

        /// <summary>
        /// 根据输入DataReader映射得到一个SecOfflineApplyDataEntity的数据实体
        /// </summary>
        public SecOfflineApplyDataEntity MapDataEntity(MySqlDataReader reader)
        {
            SecOfflineApplyDataEntity entity = null;
            // Advances by one row. When no row is left the method returns null, which is the end
            // signal MapDataEntitiesList depends on.
            if (reader.Read())
            {
                // Positions are fetched on the first row only, while the flag is false; later rows
                // of the same reader reuse them.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new SecOfflineApplyDataEntity();
                // Values are read by cached position through MySqlDataReaderHelper, so only the
                // column names matter, not their order in the SQL.
                entity.ApplyId = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.ApplyTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexApplyTime);
                entity.ApplyUserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyUserId);
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
                entity.FileVerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileVerId);
                entity.FileSecStrategy = MySqlDataReaderHelper.GetString(reader, _colIndexFileSecStrategy);
                entity.ApplyPurpose = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyPurpose);
                entity.ApplyRemark = MySqlDataReaderHelper.GetString(reader, _colIndexApplyRemark);
                entity.ApplyResult = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyResult);
                bool ApplyAdminIdNotNull = true;
                // The helper also reports a flag through its out argument. It is stored negated in
                // ApplyAdminIdNotNull, the property Insert and UpdateByPrimaryKeys pass along with
                // @apply_adminId.
                entity.ApplyAdminId = MySqlDataReaderHelper.GetInt32(reader, _colIndexApplyAdminId, out ApplyAdminIdNotNull);
                entity.ApplyAdminIdNotNull = !ApplyAdminIdNotNull;
            }
            return entity;
        }
        #endregion

        #region MapDataEntitiesList(IDataReader reader)

        /// <summary>
        /// 根据输入DataReader映射得到一个SecOfflineApplyDataEntity的数据实体的结果集
        /// </summary>
        public List<SecOfflineApplyDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<SecOfflineApplyDataEntity> entitys = new List<SecOfflineApplyDataEntity>();
            SecOfflineApplyDataEntity entity = null;
            // Each call to MapDataEntity consumes one row, so an empty result set yields an empty
            // list rather than null.
            while ((entity = MapDataEntity(reader)) != null)
            {
                entitys.Add(entity);
            }
            return entitys;
        }

        #endregion

        #endregion

        #region 方法列表

        #region Insert(SecOfflineApplyDataEntity entity)

        ///<summary>
        ///插入数据到表sec_offlineApply
        ///</summary>
        public void Insert(SecOfflineApplyDataEntity entity)
        {
            // Parameters are bound by name, so their order here need not follow the column list in
            // SQL_INSERT.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
            dataAccess.AddInputParameter(cmd, "@apply_id", MySqlDbType.Int32, entity.ApplyId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@apply_time", MySqlDbType.DateTime, entity.ApplyTime);
            dataAccess.AddInputParameter(cmd, "@apply_userId", MySqlDbType.Int32, entity.ApplyUserId);
            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(cmd, "@file_verId", MySqlDbType.Int32, entity.FileVerId);
            dataAccess.AddInputParameter(cmd, "@file_secStrategy", MySqlDbType.Text, entity.FileSecStrategy);
            dataAccess.AddInputParameter(cmd, "@apply_purpose", MySqlDbType.Int32, entity.ApplyPurpose);
            dataAccess.AddInputParameter(cmd, "@apply_remark", MySqlDbType.Text, entity.ApplyRemark);
            dataAccess.AddInputParameter(cmd, "@apply_result", MySqlDbType.Int32, entity.ApplyResult);
            dataAccess.AddInputParameter(cmd, "@apply_adminId", MySqlDbType.Int32, entity.ApplyAdminId, entity.ApplyAdminIdNotNull);
            // A return-value parameter is attached before the batch is run as a scalar query;
            // Insert itself returns nothing to its caller.
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            dataAccess.ExecuteScalar(cmd);
        }
        #endregion

        #region DeleteByPrimaryKeys(int ApplyId)

        /// <summary>
        /// 根据主健删除一条在数据库中已存在的数据。
        /// </summary>
        public void DeleteByPrimaryKeys(int ApplyId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
            // Targets only the row whose apply_id equals ApplyId; if none matches, the statement
            // affects no rows.
            dataAccess.AddInputParameter(cmd, "@apply_id", MySqlDbType.Int32, ApplyId);
            dataAccess.ExecuteNonQuery(cmd);
        }
        #endregion

        #region Delete(string whereCause)

        /// <summary>
        /// 根据查询条件删除数据表中的一条或者多条数据。
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause becomes SQL text verbatim with no parameters, so values must be written
            // into it, and it can match many rows. For example, "apply_result=0" removes every row
            // holding that result.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM sec_offlineApply WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(cmd);
        }
        #endregion

        #region UpdateByPrimaryKeys(SecOfflineApplyDataEntity entity, int ApplyId)

        /// <summary>
        /// 根据主健更新一条在数据库中已存在的数据。
        /// </summary>
        public void UpdateByPrimaryKeys(SecOfflineApplyDataEntity entity, int ApplyId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
            // For example, ApplyId 7 with entity.ApplyId 9 updates the row keyed 7 and changes its
            // key to 9. Passing equal values leaves the key unchanged.
            dataAccess.AddInputParameter(cmd, "@o_apply_id", MySqlDbType.Int32, ApplyId);
            dataAccess.AddInputParameter(cmd, "@apply_id", MySqlDbType.Int32, entity.ApplyId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@apply_time", MySqlDbType.DateTime, entity.ApplyTime);
            dataAccess.AddInputParameter(cmd, "@apply_userId", MySqlDbType.Int32, entity.ApplyUserId);
            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(cmd, "@file_verId", MySqlDbType.Int32, entity.FileVerId);
            dataAccess.AddInputParameter(cmd, "@file_secStrategy", MySqlDbType.Text, entity.FileSecStrategy);
            dataAccess.AddInputParameter(cmd, "@apply_purpose", MySqlDbType.Int32, entity.ApplyPurpose);
            dataAccess.AddInputParameter(cmd, "@apply_remark", MySqlDbType.Text, entity.ApplyRemark);
            dataAccess.AddInputParameter(cmd, "@apply_result", MySqlDbType.Int32, entity.ApplyResult);
            dataAccess.AddInputParameter(cmd, "@apply_adminId", MySqlDbType.Int32, entity.ApplyAdminId, entity.ApplyAdminIdNotNull);
            dataAccess.ExecuteNonQuery(cmd);
        }
        #endregion

        #region SelectByPrimaryKeys(int ApplyId)

        /// <summary>
        /// 根据表sec_offlineApply中的主健获取一条已在数据库中存在的数据。
        /// </summary>
        public SecOfflineApplyDataEntity SelectByPrimaryKeys(int ApplyId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(cmd, "@apply_id", MySqlDbType.Int32, ApplyId);
            SecOfflineApplyDataEntity entity = null;
            // The using block disposes the reader after at most one row is mapped. Null comes back
            // when no row has that key.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Clearing the flag before mapping forces positions to be read from this reader
                // instead of being reused from an earlier call.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }
        #endregion

        #region SelectSingle(string whereCause)

        /// <summary>
        /// 根据查询条件获取表sec_offlineApply中的一条记录。
        /// </summary>
        public SecOfflineApplyDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first returned row is mapped even when whereCause matches several; the rest
            // are dropped when the reader is disposed.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM sec_offlineApply WHERE {0}", whereCause));
            SecOfflineApplyDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }
        #endregion
        
        #region SelectAll(bool isSortDesc)

        /// <summary>
        /// 获取数据列表中的所有记录
        /// </summary>
        public List<SecOfflineApplyDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc only picks between the two constant queries. No filter is applied, so
            // every row in the table is loaded.
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<SecOfflineApplyDataEntity> entitys = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entitys = MapDataEntitiesList(reader);
            }
            return entitys;
        }
        #endregion

        #region Select(string whereCause, string sortOrder)

        /// <summary>
        /// 根据whereCause和sortOrder从表sec_offlineApply中获取结果集。
        /// </summary>
        public List<SecOfflineApplyDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string strCommand = null;
            // A null or empty sortOrder leaves out ORDER BY. Otherwise whereCause "apply_result=1"
            // with sortOrder "apply_time DESC" gives SELECT * FROM sec_offlineApply WHERE
            // apply_result=1 ORDER BY apply_time DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                strCommand = string.Format("SELECT * FROM sec_offlineApply WHERE {0}", whereCause);
            }
            else
            {
                strCommand = string.Format("SELECT * FROM sec_offlineApply WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand cmd = dataAccess.CreateTextCommand(strCommand);
            List<SecOfflineApplyDataEntity> entitys = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entitys = MapDataEntitiesList(reader);
            }
            return entitys;
        }
        #endregion

        #region SelectCustom(string sql)

        /// <summary>
        /// 根据自定义Sql从表sec_offlineApply中获取结果集。
        /// </summary>
        public List<SecOfflineApplyDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // sql runs exactly as given. Its result set must carry all eleven sec_offlineApply
            // column names for mapping to succeed, and rows are mapped in the order returned.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
            List<SecOfflineApplyDataEntity> entitys = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entitys = MapDataEntitiesList(reader);
            }
            return entitys;
        }
        #endregion

        #region IsExists(string whereCause)

        /// <summary>
        /// 根据查询条件判断表sec_offlineApply中的数据是否存在。
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The whole SELECT * command, with whereCause formatted in, is handed to the IsExists
            // method of the data access object, whose answer is returned unchanged.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM sec_offlineApply WHERE {0}", whereCause));
            return dataAccess.IsExists(cmd);
        }
        #endregion

        #endregion
    }
}
