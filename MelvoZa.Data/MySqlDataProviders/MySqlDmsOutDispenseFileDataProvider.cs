/*
 * Stores and reads dms_outDispenseFile rows as DmsOutDispenseFileDataEntity objects with MySQL.
 * Every public method asks the factory for a new MySqlDataAccess, builds a text command, and binds
 * parameters or concatenates caller text into it. Read methods open a reader and pass it to
 * MapDataEntity, which handles one row, or to MapDataEntitiesList, which repeats it until the rows
 * run out. Column positions are cached in instance fields behind the _isGotColumnsOrdinal flag.
 * Each read method clears the flag before mapping, so positions are looked up again from the
 * reader in use. These fields are shared by every call on the same instance.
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
    /// 外发文件分发信息数据对象表数据访问实现类，MySQL实现
    /// </summary>
    public class MySqlDmsOutDispenseFileDataProvider : IDmsOutDispenseFileDataProvider
    {
        #region  SQL
        /// <summary>
        /// 新增SQL
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_outDispenseFile (of_fileId,of_permission,of_availTime,of_userId,of_verifyMode,of_oldFileId,of_previewCount,of_downloadCount,of_remark) VALUES (@of_fileId,@of_permission,@of_availTime,@of_userId,@of_verifyMode,@of_oldFileId,@of_previewCount,@of_downloadCount,@of_remark); SELECT @@IDENTITY;";

        /// <summary>
        /// 删除SQL，根据RowKey删除
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_outDispenseFile WHERE of_fileId=@of_fileId";

        /// <summary>
        /// 修改SQL，根据OldRowKey修改
        /// </summary>
        private const string SQL_UPDATE = "UPDATE dms_outDispenseFile SET of_fileId=@of_fileId,of_permission=@of_permission,of_availTime=@of_availTime,of_userId=@of_userId,of_verifyMode=@of_verifyMode,of_oldFileId=@of_oldFileId,of_previewCount=@of_previewCount,of_downloadCount=@of_downloadCount,of_remark=@of_remark WHERE of_fileId=@o_of_fileId";

        /// <summary>
        /// 根据关键字查询查询SQL
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_outDispenseFile WHERE of_fileId=@of_fileId";

        /// <summary>
        /// 查询全部的SQL
        /// </summary>
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_outDispenseFile";

        /// <summary>
        /// 查询全部的SQL，有序的
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_outDispenseFile ORDER BY of_fileId DESC";
        #endregion

        #region 成员变量及构造函数

        /// <summary>
        /// 数据访问层工厂
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 是否已获得列的序号
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// fileId列的序号
        /// </summary>
        protected int _colIndexOfFileId;

        /// <summary>
        /// permission列的序号
        /// </summary>
        protected int _colIndexOfPermission;

        /// <summary>
        /// availTime列的序号
        /// </summary>
        protected int _colIndexOfAvailTime;

        /// <summary>
        /// userId列的序号
        /// </summary>
        protected int _colIndexOfUserId;

        /// <summary>
        /// verifyMode列的序号
        /// </summary>
        protected int _colIndexOfVerifyMode;

        /// <summary>
        /// oldFileId列的序号
        /// </summary>
        protected int _colIndexOfOldFileId;

        /// <summary>
        /// previewCount列的序号
        /// </summary>
        protected int _colIndexOfPreviewCount;

        /// <summary>
        /// downloadCount列的序号
        /// </summary>
        protected int _colIndexOfDownloadCount;

        /// <summary>
        /// remark列的序号
        /// </summary>
        protected int _colIndexOfRemark;

        /// <summary>
        /// 默认的构造函数
        /// </summary>
        /// <param name="dataProviderFactory">数据访问层工厂</param>
        public MySqlDmsOutDispenseFileDataProvider(DataProviderFactory dataProviderFactory)
        {
            // Only the factory is kept; no data-access object or connection is held between calls.
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion 成员变量及构造函数

        #region 共用方法
        /// <summary>
        /// 获得列的序号
        /// </summary>
        /// <param name="reader">数据流</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // GetOrdinal resolves each column name to its position in the current result set and
            // throws if a name is absent, so any query passed through here must return all nine
            // of_ columns by name.
            _colIndexOfFileId = reader.GetOrdinal("of_fileId");
            _colIndexOfPermission = reader.GetOrdinal("of_permission");
            _colIndexOfAvailTime = reader.GetOrdinal("of_availTime");
            _colIndexOfUserId = reader.GetOrdinal("of_userId");
            _colIndexOfVerifyMode = reader.GetOrdinal("of_verifyMode");
            _colIndexOfOldFileId = reader.GetOrdinal("of_oldFileId");
            _colIndexOfPreviewCount = reader.GetOrdinal("of_previewCount");
            _colIndexOfDownloadCount = reader.GetOrdinal("of_downloadCount");
            _colIndexOfRemark = reader.GetOrdinal("of_remark");
        }

        /// <summary>
        /// 映射实体对象，获取数据特定列的数据添加到实体属性
        /// </summary>
        /// <param name="reader">数据流</param>
        /// <returns>外发文件分发信息数据对象表数据实体类</returns>
        public DmsOutDispenseFileDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsOutDispenseFileDataEntity entity = null;
            // Each call consumes one row. A false result means the rows are exhausted, so null is
            // returned, and that null is what ends the loop in MapDataEntitiesList.
            if (reader.Read())
            {
                // Positions are looked up only on the first row after the flag is cleared; later
                // rows from the same reader reuse them.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new DmsOutDispenseFileDataEntity();
                entity.OfFileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfFileId);
                entity.OfPermission = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfPermission);
                // of_availTime is the only column read with a null indicator. The result is kept
                // as OfAvailTimeNotNull so the null state is carried on the entity.
                bool isNull_availTime;
                entity.OfAvailTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexOfAvailTime, out isNull_availTime);
                entity.OfAvailTimeNotNull = !isNull_availTime;
                entity.OfUserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfUserId);
                entity.OfVerifyMode = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfVerifyMode);
                entity.OfOldFileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfOldFileId);
                entity.OfPreviewCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfPreviewCount);
                entity.OfDownloadCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexOfDownloadCount);
                entity.OfRemark = MySqlDataReaderHelper.GetString(reader, _colIndexOfRemark);
            }
            return entity;
        }

        /// <summary>
        /// 映射实体列表，根据数据流集合，获取数据特定列的数据添加到实体集合
        /// </summary>
        /// <param name="reader">数据流</param>
        /// <returns>外发文件分发信息数据对象表数据实体类泛型集合</returns>
        public List<DmsOutDispenseFileDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsOutDispenseFileDataEntity> entities = new List<DmsOutDispenseFileDataEntity>();
            DmsOutDispenseFileDataEntity entity = null;
            // Each pass maps the next row; with three rows MapDataEntity is called four times and
            // the fourth call returns null. A reader with no rows yields an empty list, not null.
            for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader))
            {
                // 设置外发文件分发信息数据对象表数据实体到列表
                entities.Add(entity);
            }
            return entities;
        }
        #endregion  共用方法

        #region IDmsOutDispenseFileDataProvider 接口成员
        /// <summary>
        /// 新增外发文件分发信息数据对象表数据实体
        /// </summary>
        /// <param name="entity">外发文件分发信息数据对象表数据实体类</param>
        public void Insert(DmsOutDispenseFileDataEntity entity)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = daa.CreateTextCommand(SQL_INSERT);
            daa.AddInputParameter(command, "@of_fileId", MySqlDbType.Int32, entity.OfFileId);
            daa.AddInputParameter(command, "@of_permission", MySqlDbType.Int32, entity.OfPermission);
            // The extra OfAvailTimeNotNull argument is the same flag MapDataEntity sets from the
            // column's null state, so the null state read from a row goes back with the value when
            // it is written.
            daa.AddInputParameter(command, "@of_availTime", MySqlDbType.DateTime, entity.OfAvailTime, entity.OfAvailTimeNotNull);
            daa.AddInputParameter(command, "@of_userId", MySqlDbType.Int32, entity.OfUserId);
            daa.AddInputParameter(command, "@of_verifyMode", MySqlDbType.Int32, entity.OfVerifyMode);
            daa.AddInputParameter(command, "@of_oldFileId", MySqlDbType.Int32, entity.OfOldFileId);
            daa.AddInputParameter(command, "@of_previewCount", MySqlDbType.Int32, entity.OfPreviewCount);
            daa.AddInputParameter(command, "@of_downloadCount", MySqlDbType.Int32, entity.OfDownloadCount);
            daa.AddInputParameter(command, "@of_remark", MySqlDbType.VarString, entity.OfRemark);
            // The command ends with SELECT @@IDENTITY and runs through ExecuteScalar. Insert
            // returns nothing and writes no value back into entity.
            daa.AddReturnValueParameter(command, "@returnValue");
            daa.ExecuteScalar(command);
        }
 
        /// <summary>
        /// 根据关键字删除外发文件分发信息数据对象表数据实体
        /// </summary>
        /// <param name="OfFileId">fileId属性</param>
        public void DeleteByPrimaryKeys(int OfFileId)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = daa.CreateTextCommand(SQL_DELETE);
            // Every row whose of_fileId equals the argument is deleted. If no row matches, nothing
            // is reported here.
            daa.AddInputParameter(command, "@of_fileId", MySqlDbType.Int32, OfFileId);
            daa.ExecuteNonQuery(command);
        }
      
        /// <summary>
        /// 根据关键字删除外发文件分发信息数据对象表数据实体
        /// </summary>
        /// <param name="whereCause">删除的条件</param>
        public void  Delete(string whereCause)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted as raw SQL text and must be a complete condition; for example
            // "of_userId=5" gives DELETE FROM dms_outDispenseFile WHERE of_userId=5.
            MySqlCommand command = daa.CreateTextCommand("DELETE FROM dms_outDispenseFile WHERE " + whereCause);
            daa.ExecuteNonQuery(command);
        }

        /// <summary>
        /// 根据关键字更新外发文件分发信息数据对象表数据实体
        /// </summary>
        /// <param name="entity">外发文件分发信息数据对象表数据实体类</param>
        /// <param name="OfFileId">fileId属性</param>
        public void UpdateByPrimaryKeys(DmsOutDispenseFileDataEntity entity, int OfFileId)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = daa.CreateTextCommand(SQL_UPDATE);
            // The row is found by OfFileId through @o_of_fileId, while entity.OfFileId becomes the
            // new key. With OfFileId 7 and entity.OfFileId 9, row 7 is updated and its key changes
            // to 9.
            daa.AddInputParameter(command, "@o_of_fileId", MySqlDbType.Int32, OfFileId);
            daa.AddInputParameter(command, "@of_fileId", MySqlDbType.Int32, entity.OfFileId);
            daa.AddInputParameter(command, "@of_permission", MySqlDbType.Int32, entity.OfPermission);
            daa.AddInputParameter(command, "@of_availTime", MySqlDbType.DateTime, entity.OfAvailTime, entity.OfAvailTimeNotNull);
            daa.AddInputParameter(command, "@of_userId", MySqlDbType.Int32, entity.OfUserId);
            daa.AddInputParameter(command, "@of_verifyMode", MySqlDbType.Int32, entity.OfVerifyMode);
            daa.AddInputParameter(command, "@of_oldFileId", MySqlDbType.Int32, entity.OfOldFileId);
            daa.AddInputParameter(command, "@of_previewCount", MySqlDbType.Int32, entity.OfPreviewCount);
            daa.AddInputParameter(command, "@of_downloadCount", MySqlDbType.Int32, entity.OfDownloadCount);
            daa.AddInputParameter(command, "@of_remark", MySqlDbType.VarString, entity.OfRemark);
            daa.ExecuteNonQuery(command);
        }

        /// <summary>
        ///根据关键字查询外发文件分发信息数据对象表数据实体
        /// </summary>
        /// <param name="OfFileId">fileId属性</param>
        /// <returns>外发文件分发信息数据对象表数据实体类</returns>
        public DmsOutDispenseFileDataEntity SelectByPrimaryKeys(int OfFileId)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = daa.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            daa.AddInputParameter(command, "@of_fileId", MySqlDbType.Int32, OfFileId);
            DmsOutDispenseFileDataEntity entity = null;
            using (MySqlDataReader reader = daa.ExecuteReader(command))
            {
                // The reader is new, so the cached positions are cleared before mapping instead of
                // being trusted from an earlier query.
                _isGotColumnsOrdinal = false;
                // At most one row is read; null is returned when no row has this key.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 根据条件查询外发文件分发信息数据对象表数据实体
        /// </summary>
        /// <param name="whereCause">查询的条件</param>
        /// <returns>外发文件分发信息数据对象表数据实体类</returns>
        public DmsOutDispenseFileDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            // If several rows match whereCause, only the first row is mapped, and the rest are
            // left unread when the reader is disposed.
            MySqlCommand command = daa.CreateTextCommand("SELECT * FROM dms_outDispenseFile WHERE " + whereCause);
            DmsOutDispenseFileDataEntity entity = null;
            using (MySqlDataReader reader = daa.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 查询所有的外发文件分发信息数据对象表数据实体泛型集合
        /// </summary>
        /// <param name="isSortDesc">是否倒序排序</param>
        /// <returns>外发文件分发信息数据对象表数据实体类的泛型集合</returns>
        public List<DmsOutDispenseFileDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc picks the query ordered by of_fileId descending; otherwise the row order
            // is whatever MySQL returns.
            MySqlCommand command = daa.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<DmsOutDispenseFileDataEntity> list = null;
            using (MySqlDataReader reader = daa.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 根据条件查询外发文件分发信息数据对象表数据实体泛型集合
        /// </summary>
        /// <param name="whereCause">查询的条件</param>
        /// <param name="sortOrder">排序方式</param>
        /// <returns>外发文件分发信息数据对象表数据实体类的泛型集合</returns>
        public List<DmsOutDispenseFileDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder leaves out ORDER BY. For example, whereCause "of_userId=5"
            // with sortOrder "of_availTime DESC" gives SELECT * FROM dms_outDispenseFile WHERE
            // of_userId=5 ORDER BY of_availTime DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_outDispenseFile WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_outDispenseFile WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand command = daa.CreateTextCommand(sql);
            List<DmsOutDispenseFileDataEntity> list = null;
            using (MySqlDataReader reader = daa.ExecuteReader(command))
            {
                // Cleared so that positions are taken from this reader, whose column layout may
                // differ from that of the previous query.
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 根据自定义SQL语句查询外发文件分发信息数据对象表数据实体泛型集合
        /// </summary>
        /// <param name="sql">自定义SQL语句</param>
        /// <returns>外发文件分发信息数据对象表数据实体类的泛型集合</returns>
        public List<DmsOutDispenseFileDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs as given. Because mapping goes through GetColumnsOrdinal, its
            // result must include every of_ column by name, while extra columns are ignored.
            MySqlCommand command = daa.CreateTextCommand(sql);
            List<DmsOutDispenseFileDataEntity> list = null;
            using (MySqlDataReader reader = daa.ExecuteReader(command))
            {
                // Cleared here as well, because a custom query may return its columns in any
                // order.
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 根据条件判断记录是否存在
        /// </summary>
        /// <param name="whereCause">判断的条件</param>
       public bool IsExists(string whereCause)
        { 
            MySqlDataAccess daa = _dataProviderFactory.CreateMySqlDataAccess();
            // The same raw-condition SELECT is built as in SelectSingle, but the decision is
            // handed to MySqlDataAccess.IsExists and no entity is mapped.
            MySqlCommand command = daa.CreateTextCommand("SELECT * FROM dms_outDispenseFile WHERE " + whereCause);
           return daa.IsExists(command);
        }
        #endregion  IDmsOutDispenseFileDataProvider 接口成员
    }
}
