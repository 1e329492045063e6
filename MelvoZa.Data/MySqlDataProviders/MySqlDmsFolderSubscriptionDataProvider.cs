/*
 * Reads and writes rows of the dms_folderSubscription table as DmsFolderSubscriptionDataEntity
 * objects, taking a new MySqlDataAccess from the injected DataProviderFactory in every public
 * method. Each query method runs its command, clears _isGotColumnsOrdinal, and passes the open
 * reader to MapDataEntity or MapDataEntitiesList. Those methods look up the column ordinals on the
 * first row and then copy each row into an entity, and the reader is closed in a finally block.
 * Key-based methods bind @-named parameters, while the whereCause, sortOrder and custom-sql
 * methods put caller text straight into the statement. Insert writes the generated sub_id back
 * onto the entity it was given.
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
    /// DmsFolderSubscriptionDataEntity 基于 MySqlClient 数据库访问类
    /// </summary>
    public class MySqlDmsFolderSubscriptionDataProvider : IDmsFolderSubscriptionDataProvider
    {
        #region Constants

        /// <summary>
        /// The second statement returns the auto-increment id that the INSERT in the same batch
        /// generated, and Insert reads it through ExecuteScalar; sub_id is left out of the column
        /// list because the database assigns it.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_folderSubscription (folder_id,user_id,sub_recursive,sub_notifyType,sub_createTime,sub_modifyTime) VALUES (@folder_id,@user_id,@sub_recursive,@sub_notifyType,@sub_createTime,@sub_modifyTime); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_folderSubscription WHERE sub_id=@sub_id";
        private const string SQL_UPDATE = "UPDATE dms_folderSubscription SET folder_id=@folder_id,user_id=@user_id,sub_recursive=@sub_recursive,sub_notifyType=@sub_notifyType,sub_createTime=@sub_createTime,sub_modifyTime=@sub_modifyTime WHERE sub_id=@o_sub_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_folderSubscription WHERE sub_id=@sub_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_folderSubscription";
        /// <summary>
        /// Orders by descending sub_id; SQL_SELECT_ALL has no ORDER BY, so its row order is
        /// whatever the database returns.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_folderSubscription ORDER BY sub_id DESC";

        #endregion

        #region Members

        /// <summary>
        /// Supplies a fresh MySqlDataAccess to every public method; no connection or command is
        /// held in the class between calls.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// False means the seven ordinals below must be read again from the next reader's first
        /// row. Every query method sets it back to false before mapping, because a custom or
        /// where-based select can return the columns in a different order than the previous query
        /// did.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexSubId;
        protected int _colIndexFolderId;
        protected int _colIndexUserId;
        protected int _colIndexSubRecursive;
        protected int _colIndexSubNotifyType;
        protected int _colIndexSubCreateTime;
        protected int _colIndexSubModifyTime;

        #endregion

        #region Constructors

        public MySqlDmsFolderSubscriptionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Database Mapping

        /// <summary>
        /// Resolves each column name to its position in the reader's current result set and stores
        /// it in the _colIndex fields, so per-row reads use integer indexes instead of name
        /// lookups; GetOrdinal throws if a column such as sub_modifyTime is absent, for example
        /// from a SelectCustom query that selects only some columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            //get all columns ordinal
            _colIndexSubId = reader.GetOrdinal("sub_id");
            _colIndexFolderId = reader.GetOrdinal("folder_id");
            _colIndexUserId = reader.GetOrdinal("user_id");
            _colIndexSubRecursive = reader.GetOrdinal("sub_recursive");
            _colIndexSubNotifyType = reader.GetOrdinal("sub_notifyType");
            _colIndexSubCreateTime = reader.GetOrdinal("sub_createTime");
            _colIndexSubModifyTime = reader.GetOrdinal("sub_modifyTime");
        }

        /// <summary>
        /// 将 MySqlDataReader 中的数据映射到 DmsFolderSubscriptionDataEntity 中
        /// </summary>
        /// <param name="reader">MySql data reader</param>
        /// <returns>DmsFolderSubscriptionDataEntity Object.</returns>
        public DmsFolderSubscriptionDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFolderSubscriptionDataEntity entity = null;

            // Advances the reader one row; when no row is left the method returns null, which is
            // the stop signal MapDataEntitiesList depends on.
            if (reader.Read())
            {
                // Ordinals are read only on the first row of a query, since the caller reset the
                // flag; the second and later rows reuse the cached indexes.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsFolderSubscriptionDataEntity();
                // The helper getters take the cached positions, so values land in the right
                // properties only while those ordinals belong to this reader.
                entity.SubId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubId);
                entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
                entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
                entity.SubRecursive = MySqlDataReaderHelper.GetBoolean(reader, _colIndexSubRecursive);
                entity.SubNotifyType = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubNotifyType);
                bool isNull;
                entity.SubCreateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexSubCreateTime, out isNull);
                entity.SubModifyTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexSubModifyTime, out isNull);
            }

            return entity;
        }

        /// <summary>
        /// 获取重叠读取器中的数据列表
        /// </summary>
        /// <param name="reader">MySql data reader</param>
        /// <returns>DmsFolderSubscriptionDataEntity列表.</returns>
        public List<DmsFolderSubscriptionDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            var list = new List<DmsFolderSubscriptionDataEntity>();
            DmsFolderSubscriptionDataEntity entity = null;

            // Calls MapDataEntity until it returns null at the end of the rows, so a query with no
            // rows gives an empty list, not null. Example: three rows give three Read calls that
            // produce entities and a fourth that returns false and ends the loop.
            while ((entity = MapDataEntity(reader)) != null)
            {
                list.Add(entity);
            }

            return list;
        }

        #endregion

        #region IDmsFolderSubscriptionDataProvider Members

        /// <summary>
        /// 向数据库中插入一条新数据
        /// </summary>
        public void Insert(DmsFolderSubscriptionDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            // sub_id is not bound because the database generates it and the trailing SELECT
            // returns it.
            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            dataAccess.AddInputParameter(cmd, "@sub_recursive", MySqlDbType.Bit, entity.SubRecursive);
            dataAccess.AddInputParameter(cmd, "@sub_notifyType", MySqlDbType.Int32, entity.SubNotifyType);
            dataAccess.AddInputParameter(cmd, "@sub_createTime", MySqlDbType.DateTime, entity.SubCreateTime);
            dataAccess.AddInputParameter(cmd, "@sub_modifyTime", MySqlDbType.DateTime, entity.SubModifyTime);

            // The new id is taken from the scalar result below, not from this return-value
            // parameter.
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");

            object identity = dataAccess.ExecuteScalar(cmd);
            // When the scalar comes back null, entity.SubId keeps whatever value it had before the
            // call. Convert.ToInt32 accepts the numeric type the provider returns, for example
            // turning a 64-bit 15 into the int 15, and throws if the value exceeds int.MaxValue.
            if (identity != null)
            {
                entity.SubId = Convert.ToInt32(identity);
            }
        }

        /// <summary>
        /// 根据主键删除数据库中的唯一一条数据
        /// </summary>
        public void DeleteByPrimaryKeys(int SubId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, SubId);

            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据条件删除数据库中的相关数据.
        /// </summary>
        /// <param name="whereCause">不需填写 WHERE 关键字</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted as-is after WHERE, so the caller supplies the full condition
            // text; for example "user_id=5 AND folder_id=9" deletes every matching subscription,
            // and an empty string leaves a bare WHERE that the server rejects.
            string sql = string.Format("DELETE FROM dms_folderSubscription WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            dataAccess.ExecuteNonQuery(cmd);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderSubscriptionDataEntity entity, int SubId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            // @o_sub_id carries the key of the row to change and the entity's own SubId is never
            // bound, so an entity whose SubId differs from the SubId argument still updates the
            // row named by the argument.
            dataAccess.AddInputParameter(cmd, "@o_sub_id", MySqlDbType.Int32, SubId);
            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            dataAccess.AddInputParameter(cmd, "@sub_recursive", MySqlDbType.Bit, entity.SubRecursive);
            dataAccess.AddInputParameter(cmd, "@sub_notifyType", MySqlDbType.Int32, entity.SubNotifyType);
            // All six columns are written from the entity, including sub_createTime, so the caller
            // must start from the stored entity or the creation time is replaced by whatever the
            // entity holds.
            dataAccess.AddInputParameter(cmd, "@sub_createTime", MySqlDbType.DateTime, entity.SubCreateTime);
            dataAccess.AddInputParameter(cmd, "@sub_modifyTime", MySqlDbType.DateTime, entity.SubModifyTime);

            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据主键获取唯一一条数据
        /// </summary>
        public DmsFolderSubscriptionDataEntity SelectByPrimaryKeys(int SubId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(cmd, "@sub_id", MySqlDbType.Int32, SubId);

            DmsFolderSubscriptionDataEntity entity = null;
            // The reader stays open while MapDataEntity reads it, and the finally block closes it
            // even if mapping throws.
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                // Reset so that MapDataEntity reads the ordinals from this reader instead of
                // reusing values from an earlier query.
                _isGotColumnsOrdinal = false;
                // Maps only the first row; an id with no matching row yields null.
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
        public DmsFolderSubscriptionDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first row of the result is mapped, so when several rows match and
            // whereCause does not narrow them to one, the caller gets whichever row the database
            // returns first.
            string sql = string.Format("SELECT * FROM dms_folderSubscription WHERE {0}", whereCause);

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            DmsFolderSubscriptionDataEntity entity = null;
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
        public List<DmsFolderSubscriptionDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc picks between the two constant statements; false gives SQL_SELECT_ALL,
            // which has no ORDER BY.
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsFolderSubscriptionDataEntity> list = null;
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
        public List<DmsFolderSubscriptionDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder omits ORDER BY; otherwise sortOrder is appended verbatim,
            // e.g. whereCause "user_id=5" with sortOrder "sub_createTime DESC" gives SELECT * FROM
            // dms_folderSubscription WHERE user_id=5 ORDER BY sub_createTime DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_folderSubscription WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_folderSubscription WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderSubscriptionDataEntity> list = null;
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
        public List<DmsFolderSubscriptionDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The statement text runs unchanged; its result set must contain all seven column
            // names that GetColumnsOrdinal looks up, in any order, or mapping throws on the first
            // row.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderSubscriptionDataEntity> list = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                // The reset matters most here, because custom SQL can put the columns in a
                // different order from SELECT *.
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
        /// 判断根据条件查询出的数据是否存在，只要有一条也为true
        /// </summary>
        /// <param name="whereCause">不需填写 WHERE 关键字</param>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds the same spliced WHERE statement as Select and leaves the existence check
            // itself to MySqlDataAccess.IsExists.
            string sql = string.Format("SELECT * FROM dms_folderSubscription WHERE {0}", whereCause);

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            return dataAccess.IsExists(cmd);
        }

        #endregion
    }
}
