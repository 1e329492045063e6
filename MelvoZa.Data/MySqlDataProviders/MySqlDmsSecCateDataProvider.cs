/*
 * Reads and writes security category rows in dms_secCate with hand-written MySQL commands instead
 * of the generic base used by the other providers. Every operation gets a data access object from
 * the factory, builds a text command from named parameters or from a SQL fragment the caller
 * supplies, and executes it. Selects pass the reader to MapDataEntity, which turns one row per
 * call into an entity and caches column ordinals in instance fields. Each select clears that cache
 * before mapping and closes the reader in a finally block.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using MelvoZa.Data;
    using MelvoZa.Data.DataProviders;
    using System.Data.SqlClient;
    using MelvoZa.Package.DataAccess;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Package.Log;
    using System;
    using MelvoZa;

    /// <summary>
    /// 项目级别密级
    /// </summary>
    public class MySqlDmsSecCateDataProvider : IDmsSecCateDataProvider
    {
        #region 构造函数

        /// <summary>
        /// The _data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsSecCateDataProvider" /> class.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        public MySqlDmsSecCateDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory= dataProviderFactory;
        }

        #endregion

        /// <summary>
        /// The SQL_INSERT
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_secCate (cate_name) VALUES (@cate_name); SELECT @@IDENTITY;";

        /// <summary>
        /// The SQL_DELETE
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_secCate WHERE cate_id=@cate_id";

        /// <summary>
        /// The SQL_UPDATE
        /// </summary>
        private const string SQL_UPDATE = "UPDATE dms_secCate SET cate_name=@cate_name WHERE cate_id=@o_cate_id";


        /// <summary>
        /// The SQL_SELECT_BY_PRIMARY_KEYS
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_secCate WHERE cate_id=@cate_id";

        /// <summary>
        /// The SQL_SELECT_ALL
        /// </summary>
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_secCate";

        /// <summary>
        /// The SQL_SELECT_ALL_DESC
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_secCate ORDER BY cate_id DESC";


        /// <summary>
        /// The _is got columns ordinal
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// The column index cate id
        /// </summary>
        protected int _colIndexCateId;

        /// <summary>
        /// The column index cate name
        /// </summary>
        protected int _colIndexCateName;



        /// <summary>
        /// 解析当前数据到实体类的列的索引
        /// </summary>
        /// <param name="reader">DbDataReader实例.</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Column positions are looked up by name, so the query must return columns named as
            // the entity's FN_CATE_ID and FN_CATE_NAME. GetOrdinal fails if either one is missing.
            _colIndexCateId = reader.GetOrdinal(DmsSecCateDataEntity.FN_CATE_ID);
            _colIndexCateName = reader.GetOrdinal(DmsSecCateDataEntity.FN_CATE_NAME);
        }

        /// <summary>
        /// 解析当前数据到实体类
        /// </summary>
        /// <param name="reader">MySqlDataReader实例.</param>
        /// <returns>DmsSecCateDataEntity.项目级别密级</returns>
        public DmsSecCateDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsSecCateDataEntity entity = null;
            // Each call advances the reader by one row. When no row is left, entity stays null,
            // and that null is the end signal used by MapDataEntitiesList.
            if (reader.Read())
            {
                // Ordinals are resolved only on the first row read since the flag was last
                // cleared. Later rows reuse the cached positions. The cache is instance state
                // shared by every select on this object.
                if (!this._isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                entity = new DmsSecCateDataEntity();
                entity.CateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexCateId);
                entity.CateName = MySqlDataReaderHelper.GetString(reader, _colIndexCateName);
            }

            return entity;
        }

        /// <summary>
        /// 解析当前数据到实体类列表
        /// </summary>
        /// <param name="reader">MySqlDataReader实例.</param>
        /// <returns>List{DmsSecCateDataEntity}.项目级别密级列表</returns>
        public List<DmsSecCateDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // The list starts empty, so a query with no rows returns an empty list, not null.
            var entities = new List<DmsSecCateDataEntity>();

            DmsSecCateDataEntity entity = null;
            entity = this.MapDataEntity(reader);
            // The loop reads rows until MapDataEntity returns null. For example, three rows lead
            // to four calls, and the fourth returns null.
            while (entity != null)
            {
                entities.Add(entity);
                entity = this.MapDataEntity(reader);
            }

            return entities;
        }



        /// <summary>
        /// 插入，参见<see cref="IDmsSecCateDataProvider.Insert"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void Insert(DmsSecCateDataEntity entity)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            // The insert and SELECT @@IDENTITY run in one command. The scalar result is the
            // identity value generated for the new row.
            var cmd = da.CreateTextCommand(@"INSERT INTO dms_secCate (cate_name) VALUES (@cate_name); SELECT @@IDENTITY;");

                        da.AddInputParameter(cmd, "@cate_name", MySqlDbType.VarString, entity.CateName);
            da.AddReturnValueParameter(cmd, "@returnValue");
            var result = da.ExecuteScalar(cmd);
            // When a value comes back, it is written into entity.CateId, so the caller's object
            // receives the new key. When the result is null, CateId is left unchanged.
            if (result != null)
            {
                // Convert.ToInt32 accepts any numeric type the driver returns for the identity
                // value.
                entity.CateId = Convert.ToInt32(result);
            }
        }



        /// <summary>
        ///  根据cateId的值，从表[dms_secCate]中删除所有匹配的记录
        /// </summary>
        /// <param name="cateId">分类ID，不能为null。</param>
        public void DeleteByPrimaryKeys(int CateId)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = da.CreateTextCommand(MySqlDmsSecCateDataProvider.SQL_DELETE);

                        // This binds the only parameter in SQL_DELETE. Every row whose cate_id
                        // matches is removed; an id with no match changes nothing.
                        da.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);

            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据表达式 删除数据
        /// </summary>
        /// <param name="whereCause">删除条件</param>
        public void Delete(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted into the SQL verbatim and must be a complete condition. An
            // empty string leaves "WHERE " with nothing after it.
            var cmd = da.CreateTextCommand(string.Format(@"DELETE FROM dms_secCate WHERE {0}", whereCause));
            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据参数更新一条记录，参见<see cref="IDmsSecCateDataProvider.UpdateByPrimaryKeys"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="CateId">分类ID</param>
        public void UpdateByPrimaryKeys(DmsSecCateDataEntity entity, int CateId)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = da.CreateTextCommand(MySqlDmsSecCateDataProvider.SQL_UPDATE);

                        // The row to update is chosen by the CateId argument, bound to @o_cate_id.
                        // The entity's own CateId is not read, and only cate_name is changed.
                        da.AddInputParameter(cmd, "@o_cate_id", MySqlDbType.Int32, CateId);

                        da.AddInputParameter(cmd, "@cate_name", MySqlDbType.VarString, entity.CateName);

            da.ExecuteNonQuery(cmd);
        }



        /// <summary>
        /// 根据参数查询数据记录，参见<see cref="IDmsSecCateDataProvider.SelectByPrimaryKeys"/>.
        /// </summary>
        /// <param name="cateId">分类ID。</param>
        /// <returns>The cate.</returns>
        public DmsSecCateDataEntity SelectByPrimaryKeys(int CateId)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = da.CreateTextCommand(MySqlDmsSecCateDataProvider.SQL_SELECT_BY_PRIMARY_KEYS);

                        da.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);

            DmsSecCateDataEntity entity = null;

            // ExecuteReader runs before the try, so the finally block only covers a reader that
            // already exists.
            var reader = da.ExecuteReader(cmd);

            try
            {
                // Clearing the flag makes MapDataEntity look up ordinals on this reader instead of
                // reusing positions cached by an earlier select.
                this._isGotColumnsOrdinal = false;
                // Only the first row is mapped. The method returns null when no row matches the
                // id.
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                // The reader is closed even when mapping throws, so the reader does not stay open
                // after a failed map.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entity;

        }



        /// <summary>
        /// 根据表达式查询一个对象
        /// </summary>
        /// <param name="whereCause">查询表达式</param>
        /// <returns> cate 项目级别密级.</returns>
        public DmsSecCateDataEntity SelectSingle(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first row returned by the caller's condition becomes the result, and any
            // further rows are ignored. The method returns null if no row matches.
            var cmd = da.CreateTextCommand(string.Format(@"SELECT * FROM dms_secCate WHERE {0}", whereCause));
            DmsSecCateDataEntity entity = null;

            var reader = da.ExecuteReader(cmd);

            try
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entity;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>List{DmsSecCateDataEntity}.</returns>
        public List<DmsSecCateDataEntity> SelectAll(bool isSortDesc)
        {
            var da =  _dataProviderFactory.CreateMySqlDataAccess();
            // With isSortDesc true, rows come back ordered by cate_id from highest to lowest. With
            // false, the query has no ORDER BY, so the database decides the order.
            var cmd = da.CreateTextCommand(isSortDesc ? MySqlDmsSecCateDataProvider.SQL_SELECT_ALL_DESC : MySqlDmsSecCateDataProvider.SQL_SELECT_ALL);
            List<DmsSecCateDataEntity> entitys = null;

            var reader = da.ExecuteReader(cmd);

            try
            {
                this._isGotColumnsOrdinal = false;
                entitys = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entitys;

        }

        /// <summary>
        /// 根据参数查询列表
        /// </summary>
        /// <param name="whereCause">条件表达式</param>
        /// <param name="sortOrder">排序条件表达式</param>
        /// <returns>List{DmsSecCateDataEntity}.</returns>
        public List<DmsSecCateDataEntity> Select(string whereCause, string sortOrder)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql;
            // A null or empty sortOrder omits the ORDER BY clause. For example, whereCause
            // "cate_id > 3" with sortOrder "cate_name" gives "SELECT * FROM dms_secCate WHERE
            // cate_id > 3 ORDER BY cate_name".
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format(@"SELECT * FROM dms_secCate WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format(@"SELECT * FROM dms_secCate WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            var cmd = da.CreateTextCommand(sql);
            List<DmsSecCateDataEntity> entitys = null;

            var reader = da.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entitys = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entitys;
        }



        /// <summary>
        /// 自定义查询 SQL 语句
        /// </summary>
        /// <param name="sql">sql</param>
        /// <returns>list dms_secCate to be selected</returns>
        public List<DmsSecCateDataEntity> SelectCustom(string sql)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs unchanged. Its result must include the cate_id and cate_name
            // columns under the entity's field names, because the mapper looks them up by name.
            var cmd = da.CreateTextCommand(sql);
            List<DmsSecCateDataEntity> entitys = null;

            var reader = da.ExecuteReader(cmd);
            try
            {
                this._isGotColumnsOrdinal = false;
                entitys = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entitys;
        }

        /// <summary>
        /// 根据条件查询是否存在
        /// </summary>
        /// <param name="whereCause">条件表达式</param>
        /// <returns>True:存在，没有True。</returns>
        public bool IsExists(string whereCause)
        {
            var da = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's condition is placed after WHERE as written. The data access object's
            // IsExists decides the result from this command.
            var cmd = da.CreateTextCommand(string.Format(@"SELECT * FROM dms_secCate WHERE {0}", whereCause));

            return da.IsExists(cmd);
        }
    }
}
