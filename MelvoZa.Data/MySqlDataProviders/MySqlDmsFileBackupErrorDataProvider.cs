/*
 * Stores and reads backup error records in the dms_fileBackupError table with hand-written SQL,
 * creating a new MySqlDataAccess from the factory on every call. Writes bind entity properties as
 * typed parameters and pass the nullable-column flags alongside the values. Reads execute a reader
 * and hand it to MapDataEntity, which consumes one row per call and caches column ordinals in
 * instance fields on the first row. Every reading method clears _isGotColumnsOrdinal before
 * mapping, so the cached ordinals come from the reader currently in use. Several methods place a
 * caller-supplied condition or statement into the SQL text unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileBackupErrorDataProvider:IDmsFileBackupErrorDataProvider
    {
        #region Sql Const
        //Sql标识符
        private const string SQL_INSERT = "INSERT INTO dms_fileBackupError (file_verId,file_id,file_verName,file_verExtName,file_phyStorageName,file_createTime,file_errorMsg,file_errorCount) VALUES (@file_verId,@file_id,@file_verName,@file_verExtName,@file_phyStorageName,@file_createTime,@file_errorMsg,@file_errorCount); SELECT @@IDENTITY;";
        /// <summary>
        /// Removes every row whose file_verId equals the parameter.
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_fileBackupError WHERE file_verId=@file_verId";
        private const string SQL_UPDATE = "UPDATE dms_fileBackupError SET file_verId=@file_verId,file_id=@file_id,file_verName=@file_verName,file_verExtName=@file_verExtName,file_phyStorageName=@file_phyStorageName,file_createTime=@file_createTime,file_errorMsg=@file_errorMsg,file_errorCount=@file_errorCount WHERE file_verId=@o_file_verId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileBackupError WHERE file_verId=@file_verId";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileBackupError";
        /// <summary>
        /// This is the only sorted variant. SQL_SELECT_ALL has no ORDER BY, so its row order is
        /// whatever the database returns.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileBackupError ORDER BY file_verId DESC";
        #endregion

        #region 成员变量
        /// <summary>
        /// Data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 判断是否获取列索引或者序号
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// 列索引FileVerId
        /// </summary>
        protected int _colIndexFileVerId;

        /// <summary>
        /// 列索引FileId
        /// </summary>
        protected int _colIndexFileId;

        /// <summary>
        /// 列索引FileVerName
        /// </summary>
        protected int _colIndexFileVerName;

        /// <summary>
        /// 列索引FileVerExtName
        /// </summary>
        protected int _colIndexFileVerExtName;

        /// <summary>
        /// 列索引FilePhyStorageName
        /// </summary>
        protected int _colIndexFilePhyStorageName;

        /// <summary>
        /// 列索引FileCreateTime
        /// </summary>
        protected int _colIndexFileCreateTime;

        /// <summary>
        /// 列索引FileErrorMsg
        /// </summary>
        protected int _colIndexFileErrorMsg;

        /// <summary>
        /// 列索引FileErrorCount
        /// </summary>
        protected int _colIndexFileErrorCount;

        #endregion

        #region CTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsFileBackupErrorDataProvider"/> class.
        /// </summary>
        /// <param name="dataProviderFactory">Data provider factory</param>
        public MySqlDmsFileBackupErrorDataProvider(DataProviderFactory dataProviderFactory)
        {
            // No connection is held here; each method asks the factory for a new MySqlDataAccess
            // when it runs.
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region IDmsFileBackupErrorDataProvider members

        /// <summary>
        /// 取得索引值
        /// </summary>
        /// <param name="reader">数据访问对象</param>
        public void GetColumnsOrdinal(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            // Columns are found by name, so a result set must contain all eight columns, in any
            // order. If one is missing, GetOrdinal throws before any entity is built.
            this._colIndexFileVerId = reader.GetOrdinal("file_verId");
            this._colIndexFileId = reader.GetOrdinal("file_id");
            this._colIndexFileVerName = reader.GetOrdinal("file_verName");
            this._colIndexFileVerExtName = reader.GetOrdinal("file_verExtName");
            this._colIndexFilePhyStorageName = reader.GetOrdinal("file_phyStorageName");
            this._colIndexFileCreateTime = reader.GetOrdinal("file_createTime");
            this._colIndexFileErrorMsg = reader.GetOrdinal("file_errorMsg");
            this._colIndexFileErrorCount = reader.GetOrdinal("file_errorCount");
            
        }


        /// <summary>
        /// 备份出错表实体对象映射
        /// </summary>
        /// <param name="reader">数据访问对象</param>
        /// <returns>备份出错表实体对象</returns>
        public DmsFileBackupErrorDataEntity MapDataEntity(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            DmsFileBackupErrorDataEntity item = null;
            // Each call consumes exactly one row. When Read returns false, the method returns
            // null, and that null is the end signal MapDataEntitiesList relies on.
            if (reader.Read())
            {
                // 第一次执行时取得索引
                if (!this._isGotColumnsOrdinal)
                {
                    // The ordinals are resolved on the first row only and reused for later rows.
                    // This is why every reading method must reset the flag before mapping a new
                    // result set.
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                item = new DmsFileBackupErrorDataEntity();
                // FileVerId is read without a null flag. FileId, FileCreateTime and FileErrorCount
                // record whether the column held a database null in their NotNull properties,
                // which the write methods pass back.
                item.FileVerId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileVerId);
                bool isNullDataFileId;
                item.FileId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileId, out isNullDataFileId);
                item.FileIdNotNull = !isNullDataFileId;
                item.FileVerName = MySqlDataReaderHelper.GetString(reader, this._colIndexFileVerName);
                item.FileVerExtName = MySqlDataReaderHelper.GetString(reader, this._colIndexFileVerExtName);
                item.FilePhyStorageName = MySqlDataReaderHelper.GetString(reader, this._colIndexFilePhyStorageName);
                bool isNullDataFileCreateTime;
                item.FileCreateTime = MySqlDataReaderHelper.GetDateTime(reader, this._colIndexFileCreateTime, out isNullDataFileCreateTime);
                item.FileCreateTimeNotNull = !isNullDataFileCreateTime;
                item.FileErrorMsg = MySqlDataReaderHelper.GetString(reader, this._colIndexFileErrorMsg);
                bool isNullDataFileErrorCount;
                item.FileErrorCount = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileErrorCount, out isNullDataFileErrorCount);
                item.FileErrorCountNotNull = !isNullDataFileErrorCount;
            }

            return item;
        }

        /// <summary>
        /// 备份出错表实体对象集合映射
        /// </summary>
        /// <param name="reader">数据访问对象</param>
        /// <returns>备份出错表实体对象结果集</returns>
        public List<DmsFileBackupErrorDataEntity> MapDataEntitiesList(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            List<DmsFileBackupErrorDataEntity> lstItems = new List<DmsFileBackupErrorDataEntity>();
            DmsFileBackupErrorDataEntity item = null;
            // For example, a three-row reader gives three entities and then a null, so three items
            // are added. An empty reader returns an empty list, never null.
            item = this.MapDataEntity(reader);

            while (item != null)
            {
                lstItems.Add(item);
                item = this.MapDataEntity(reader);
            }

            return lstItems;
        }

        /// <summary>
        /// 实体信息写入
        /// </summary>
        /// <param name="entity">备份出错表实体对象</param>
        public void Insert(DmsFileBackupErrorDataEntity entity)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            // SQL_INSERT inserts the row and then ends with SELECT @@IDENTITY, and the command
            // runs through ExecuteScalar.
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(MySqlDmsFileBackupErrorDataProvider.SQL_INSERT);

            // Add input parameter
            db.AddInputParameter(cmd1, "@file_verId", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)entity.FileVerId);
            // Each nullable column passes its NotNull flag as the last argument, matching the
            // flags MapDataEntity sets on read. The key file_verId is bound without a flag.
            db.AddInputParameter(cmd1, "@file_id", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)entity.FileId, entity.FileIdNotNull);
            db.AddInputParameter(cmd1, "@file_verName", MySql.Data.MySqlClient.MySqlDbType.VarString, (string)entity.FileVerName);
            db.AddInputParameter(cmd1, "@file_verExtName", MySql.Data.MySqlClient.MySqlDbType.VarString, (string)entity.FileVerExtName);
            db.AddInputParameter(cmd1, "@file_phyStorageName", MySql.Data.MySqlClient.MySqlDbType.VarString, (string)entity.FilePhyStorageName);
            db.AddInputParameter(cmd1, "@file_createTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, (DateTime?)entity.FileCreateTime, entity.FileCreateTimeNotNull);
            db.AddInputParameter(cmd1, "@file_errorMsg", MySql.Data.MySqlClient.MySqlDbType.Text, (string)entity.FileErrorMsg);
            db.AddInputParameter(cmd1, "@file_errorCount", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)entity.FileErrorCount, entity.FileErrorCountNotNull);
            db.AddReturnValueParameter(cmd1, "@returnValue");
                
            // Execute scalar
            db.ExecuteScalar(cmd1);
        }

        /// <summary>
        /// 根据Keys表数据删除
        /// </summary>
        /// <param name="FileVerId">主键标识</param>
        public void DeleteByPrimaryKeys(int FileVerId)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(MySqlDmsFileBackupErrorDataProvider.SQL_DELETE);
            
            // Add input parameter
            db.AddInputParameter(cmd1, "@file_verId", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)FileVerId);
                
            // Execute non query
            int rowCount = db.ExecuteNonQuery(cmd1);
            
        }

        /// <summary>
        ///根据条件删除数据
        /// </summary>
        /// <param name="whereCause">筛选条件</param>
        public void Delete(string whereCause)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = string.Empty;
            // whereCause goes after WHERE verbatim, so it must be a complete SQL condition such as
            // "file_id=5". An empty string leaves a bare WHERE and the statement fails.
            sql = string.Format("DELETE FROM dms_fileBackupError WHERE {0}",whereCause);
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(sql);
                
            // Execute non query
            int rowCount = db.ExecuteNonQuery(cmd1);
        }

        /// <summary>
        /// 实体数据更新
        /// </summary>
        /// <param name="entity">备份出错表实体对象</param>
        /// <param name="FileVerId">主键标识</param>
        public void UpdateByPrimaryKeys(DmsFileBackupErrorDataEntity entity, int FileVerId)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            // Parameter names must match SQL_UPDATE exactly. For example, FileVerId 10 with
            // entity.FileVerId 12 locates row 10 and rewrites its key to 12.
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(MySqlDmsFileBackupErrorDataProvider.SQL_UPDATE);
            
            // Add input parameter
            db.AddInputParameter(cmd1, "@o_file_verId", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)FileVerId);
            db.AddInputParameter(cmd1, "@file_verId", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)entity.FileVerId);
            db.AddInputParameter(cmd1, "@file_id", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)entity.FileId, entity.FileIdNotNull);
            db.AddInputParameter(cmd1, "@file_verName", MySql.Data.MySqlClient.MySqlDbType.VarString, (string)entity.FileVerName);
            db.AddInputParameter(cmd1, "@file_verExtName", MySql.Data.MySqlClient.MySqlDbType.VarString, (string)entity.FileVerExtName);
            db.AddInputParameter(cmd1, "@file_phyStorageName", MySql.Data.MySqlClient.MySqlDbType.VarString, (string)entity.FilePhyStorageName);
            db.AddInputParameter(cmd1, "@file_createTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, (DateTime?)entity.FileCreateTime, entity.FileCreateTimeNotNull);
            db.AddInputParameter(cmd1, "@file_errorMsg", MySql.Data.MySqlClient.MySqlDbType.Text, (string)entity.FileErrorMsg);
            db.AddInputParameter(cmd1, "@file_errorCount", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)entity.FileErrorCount, entity.FileErrorCountNotNull);

            // Execute non query
            int rowCount = db.ExecuteNonQuery(cmd1);
            

        }

        /// <summary>
        /// 根据Keys查询单条数据
        /// </summary>
        /// <param name="FileVerId">主键标识</param>
        /// <returns>备份出错表实体对象</returns>
        public DmsFileBackupErrorDataEntity SelectByPrimaryKeys(int FileVerId)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(MySqlDmsFileBackupErrorDataProvider.SQL_SELECT_BY_PRIMARY_KEYS);
            
            // Add input parameter
            db.AddInputParameter(cmd1, "@file_verId", MySql.Data.MySqlClient.MySqlDbType.Int32, (int?)FileVerId);
                
            // Execute
            DmsFileBackupErrorDataEntity result = null;
            // The using block disposes the reader after mapping. Only the first row is mapped, and
            // null is returned when no row has this key.
            using (MySql.Data.MySqlClient.MySqlDataReader reader = db.ExecuteReader(cmd1))
            {
                // Clearing the flag makes the mapper read ordinals from this reader instead of
                // reusing ones cached by an earlier query on the same instance.
                this._isGotColumnsOrdinal = false;
                result = this.MapDataEntity(reader);
            }

            return result;
        }

        /// <summary>
        /// 查询单条数据
        /// </summary>
        /// <param name="whereCause">筛选条件</param>
        /// <returns>备份出错表实体对象</returns>
        public DmsFileBackupErrorDataEntity SelectSingle(string whereCause)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = string.Empty;
            // Only the first row is mapped, so when several rows match, the result depends on the
            // order the database returns them in.
            sql = string.Format("SELECT * FROM dms_fileBackupError WHERE {0}", whereCause);
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(sql);
            
            // Execute
            DmsFileBackupErrorDataEntity result = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = db.ExecuteReader(cmd1))
            {
                this._isGotColumnsOrdinal = false;
                result = this.MapDataEntity(reader);
            }

            return result;
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <param name="isSortDesc">指示是否反序的参数</param>
        /// <returns>备份出错表实体对象结果集</returns>
        public List<DmsFileBackupErrorDataEntity> SelectAll(bool isSortDesc)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(isSortDesc ? MySqlDmsFileBackupErrorDataProvider.SQL_SELECT_ALL_DESC : MySqlDmsFileBackupErrorDataProvider.SQL_SELECT_ALL);
                
            // Execute
            List<DmsFileBackupErrorDataEntity> result = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = db.ExecuteReader(cmd1))
            {
                this._isGotColumnsOrdinal = false;
                result = this.MapDataEntitiesList(reader);
            }

            return result;
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="whereCause">筛选条件</param>
        /// <param name="sortOrder">排序条件</param>
        /// <returns>备份出错表实体对象结果集</returns>
        public List<DmsFileBackupErrorDataEntity> Select(string whereCause, string sortOrder)
        {
            // Create database command
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = string.Empty;
            // A null or empty sortOrder drops ORDER BY; otherwise it is appended verbatim. For
            // example, whereCause "file_id=5" with sortOrder "file_createTime DESC" gives WHERE
            // file_id=5 ORDER BY file_createTime DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_fileBackupError WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_fileBackupError WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(sql);
                
            // Execute
            List<DmsFileBackupErrorDataEntity> result = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = db.ExecuteReader(cmd1))
            {
                this._isGotColumnsOrdinal = false;
                result = this.MapDataEntitiesList(reader);
            }

            return result;
        }

        /// <summary>
        /// 查询数据 增加方法
        /// </summary>
        /// <param name="sql">参数SQL</param> 
        /// <returns>备份出错表实体对象结果集</returns>
        public List<DmsFileBackupErrorDataEntity> SelectCustom(string sql)
        {
            // The statement runs exactly as given. Its result must include the eight columns
            // GetColumnsOrdinal looks up, but extra columns or a different column order are
            // accepted.
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(sql);

            // Execute
            List<DmsFileBackupErrorDataEntity> result = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = db.ExecuteReader(cmd1))
            {
                // The reset matters most here, because a custom statement can return its columns
                // in a different order from the table's.
                this._isGotColumnsOrdinal = false;
                result = this.MapDataEntitiesList(reader);
            }

            return result;
        }


        /// <summary>
        /// 判断是否存在数据
        /// </summary>
        /// <param name="whereCause">筛选条件</param>
        /// <returns>结果</returns>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess db = this._dataProviderFactory.CreateMySqlDataAccess();
            // Existence is decided by db.IsExists over a SELECT * with the caller's condition; how
            // the answer is derived from that result is up to IsExists.
            MySql.Data.MySqlClient.MySqlCommand cmd1 = db.CreateTextCommand(string.Format("SELECT * FROM dms_fileBackupError WHERE {0}", whereCause));

            return db.IsExists(cmd1);
        }

        #endregion
    }
}
