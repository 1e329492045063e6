/*
 * Maps rows of the meta_type table to MetaTypeDataEntity objects in MySQL. Each public method gets
 * a fresh MySqlDataAccess from _dataProviderFactory, builds a text command, binds named parameters
 * where the SQL has them, and runs it. The read methods clear _isGotColumnsOrdinal, pass the
 * reader to MapDataEntity or MapDataEntitiesList, and close the reader in a finally block.
 * MapDataEntity caches column ordinals in instance fields on the first row of a query, so those
 * fields and the flag are state shared by every query on one instance. Methods taking whereCause,
 * sortOrder or sql place that text directly into the statement; the others bind their values as
 * parameters.
 */
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 数据提供程序：元数据类型 MySql数据访问类
    /// </summary>
    public partial class MySqlMetaTypeDataProvider : IMetaTypeDataProvider
    {
        #region SQL语句定义
        private const string SQL_INSERT = "INSERT INTO meta_type (instance_id,type_baseId,type_name,type_remark,type_code,meta_range,is_del) VALUES (@instance_id,@type_baseId,@type_name,@type_remark,@type_code,@meta_range,@is_del); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM meta_type WHERE type_id=@type_id";
        private const string SQL_UPDATE = "UPDATE meta_type SET instance_id=@instance_id,type_baseId=@type_baseId,type_name=@type_name,type_remark=@type_remark,type_code=@type_code,meta_range=@meta_range,is_del=@is_del WHERE type_id=@o_type_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM meta_type WHERE type_id=@type_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM meta_type";
        /// <summary>
        /// Only the descending variant has an ORDER BY; SQL_SELECT_ALL leaves row order to the
        /// server.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM meta_type ORDER BY type_id DESC";
        #endregion

        #region 数据表字段序索引变量定义
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// False means the _colIndex fields below have not been filled for the current reader;
        /// MapDataEntity sets it after the first row, and the select methods clear it before
        /// mapping.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        /// <summary>
        /// Column positions are looked up by name once per query, so that each row is then read by
        /// index.
        /// </summary>
        protected int _colIndexTypeId;
        protected int _colIndexInstanceId;
        protected int _colIndexTypeBaseId;
        protected int _colIndexTypeName;
        protected int _colIndexTypeRemark;
        protected int _colIndexTypeCode;
        protected int _colIndexMetaRange;
        protected int _colIndexIsDel;
        #endregion

        /// <summary>
        /// Only keeps the factory; no connection is opened here, because each operation creates its
        /// own data access object.
        /// </summary>
        public MySqlMetaTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 读取记录中所有字段的序索引，以便提高效率
        /// </summary>
        /// <param name="reader">指定的数据阅读器</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // GetOrdinal looks each column up by name, so the reader's result must contain all
            // eight columns; a query missing one fails here instead of mapping a partial entity.
            _colIndexTypeId = reader.GetOrdinal("type_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexTypeBaseId = reader.GetOrdinal("type_baseId");
            _colIndexTypeName = reader.GetOrdinal("type_name");
            _colIndexTypeRemark = reader.GetOrdinal("type_remark");
            _colIndexTypeCode = reader.GetOrdinal("type_code");
            _colIndexMetaRange = reader.GetOrdinal("meta_range");
            _colIndexIsDel = reader.GetOrdinal("is_del");
        }

        /// <summary>
        /// 将DataReader的当前记录映射成数据实体对象
        /// </summary>
        /// <param name="reader">指定的阅读器</param>
        /// <returns>返回映射好的数据实体对象</returns>
        public MetaTypeDataEntity MapDataEntity(MySqlDataReader reader)
        {
            MetaTypeDataEntity entity = null;
            // Read advances one row; when none remains the method returns null, which
            // MapDataEntitiesList uses as its signal to stop.
            if (reader.Read())
            {
                // Ordinals are fetched only on the first row of a query, and later rows reuse
                // them. Because the flag lives on the instance, a stale true would apply another
                // query's column positions, which is why the callers reset it first.
                if (!_isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new MetaTypeDataEntity();
                // TypeId, TypeBaseId, TypeName, TypeRemark and TypeCode are read as strings, and
                // InstanceId, MetaRange and IsDel as Int32; how NULL columns convert is up to
                // MySqlDataReaderHelper.
                entity.TypeId = MySqlDataReaderHelper.GetString(reader, _colIndexTypeId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.TypeBaseId = MySqlDataReaderHelper.GetString(reader, _colIndexTypeBaseId);
                entity.TypeName = MySqlDataReaderHelper.GetString(reader, _colIndexTypeName);
                entity.TypeRemark = MySqlDataReaderHelper.GetString(reader, _colIndexTypeRemark);
                entity.TypeCode = MySqlDataReaderHelper.GetString(reader, _colIndexTypeCode);
                entity.MetaRange = MySqlDataReaderHelper.GetInt32(reader, _colIndexMetaRange);
                entity.IsDel = MySqlDataReaderHelper.GetInt32(reader, _colIndexIsDel);
            }

            return entity;
        }

        /// <summary>
        /// 将DataReader的当前记录列表映射成数据实体对象列表
        /// </summary>
        /// <param name="reader">指定的阅读器</param>
        /// <returns>返回映射好的数据实体对象列表</returns>
        public List<MetaTypeDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // Each MapDataEntity call consumes one row. For three rows it returns three entities
            // and then null, which ends the loop with a list of three. An empty result gives an
            // empty list, never null.
            List<MetaTypeDataEntity> entities = new List<MetaTypeDataEntity>();
            MetaTypeDataEntity entity = null;
            entity = this.MapDataEntity(reader);
            while (entity != null)
            {
                entities.Add(entity);
                entity = this.MapDataEntity(reader);
            }

            return entities;
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="entity">包含了待插入数据的实体</param>
        public void Insert(MetaTypeDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@type_baseId", MySqlDbType.Int32, entity.TypeBaseId);
            dataAccess.AddInputParameter(cmd, "@type_name", MySqlDbType.VarChar, entity.TypeName);
            dataAccess.AddInputParameter(cmd, "@type_remark", MySqlDbType.VarChar, entity.TypeRemark);
            dataAccess.AddInputParameter(cmd, "@type_code", MySqlDbType.VarChar, entity.TypeCode);
            dataAccess.AddInputParameter(cmd, "@meta_range", MySqlDbType.Int32, entity.MetaRange);
            dataAccess.AddInputParameter(cmd, "@is_del", MySqlDbType.Int32, entity.IsDel);
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            // ExecuteScalar returns the first column of the first row, here the id from SELECT
            // @@IDENTITY; a new row with id 42 sets entity.TypeId to "42".
            object val = dataAccess.ExecuteScalar(cmd);
            // If no value comes back, TypeId keeps whatever the caller had set.
            if (val != null)
            {
                entity.TypeId = val.ToString();
            }
        }

        /// <summary>
        /// 根据主键删除指定记录
        /// </summary>
        /// <param name="TypeId">指定的类型ID</param>
        public void DeleteByPrimaryKeys(string TypeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
            dataAccess.AddInputParameter(cmd, "@type_id", MySqlDbType.VarChar, TypeId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据指定条件删除指定记录
        /// </summary>
        /// <param name="whereCause">指定的条件</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            // whereCause is inserted verbatim after WHERE, so it must be a complete SQL condition
            // such as "is_del = 1"; every matching row is removed.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM meta_type WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据实例ID删除指定记录
        /// </summary>
        /// <param name="InstanceId">指定的实例ID</param>
        public void DeleteByInstanceId(int InstanceId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            // Removes every row of the instance in one statement, with the id bound as a
            // parameter.
            MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM meta_type WHERE instance_id = @instance_id");
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, InstanceId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 更改记录
        /// </summary>
        /// <param name="entity">包含了待修改信息的实体</param>
        public void UpdateByPrimaryKeys(MetaTypeDataEntity entity, string TypeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
            // TypeId chooses the row to change. entity.TypeId is not read, so the entity's own key
            // has no effect on which row is updated.
            dataAccess.AddInputParameter(cmd, "@o_type_id", MySqlDbType.VarChar, TypeId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@type_baseId", MySqlDbType.Int32, entity.TypeBaseId);
            dataAccess.AddInputParameter(cmd, "@type_name", MySqlDbType.VarChar, entity.TypeName);
            dataAccess.AddInputParameter(cmd, "@type_remark", MySqlDbType.VarChar, entity.TypeRemark);
            dataAccess.AddInputParameter(cmd, "@type_code", MySqlDbType.VarChar, entity.TypeCode);
            dataAccess.AddInputParameter(cmd, "@meta_range", MySqlDbType.Int32, entity.MetaRange);
            dataAccess.AddInputParameter(cmd, "@is_del", MySqlDbType.Int32, entity.IsDel);
            // All seven non-key columns are overwritten with whatever the entity holds, including
            // fields the caller never set.
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据主键查询指定记录并映射成实体对象
        /// </summary>
        /// <param name="TypeId">指定的类型ID</param>
        /// <returns>成功，则返回包含了记录值的块实体，否则返回null引用</returns>
        public MetaTypeDataEntity SelectByPrimaryKeys(string TypeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(cmd, "@type_id", MySqlDbType.VarChar, TypeId);
            MetaTypeDataEntity entity = null;
            // Only the first matching row is mapped, and the reader is closed in finally even if
            // mapping throws.
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;			//每次执行之前将该标志复位，否则无法正确Map数据
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entity;
        }

        /// <summary>
        /// 根据指定条件查询指定记录并映射成单个数据块实体
        /// </summary>
        /// <param name="whereCause">指定的条件</param>
        public MetaTypeDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            // whereCause goes into the SQL unchanged. If several rows match, only the first one
            // read is returned.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM meta_type WHERE {0}", whereCause));
            MetaTypeDataEntity entity = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;			//每次执行之前将该标志复位，否则无法正确Map数据
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entity;
        }

        /// <summary>
        /// 查询所有记录并映射成数据块实体对象列表
        /// </summary>
        /// <param name="isSortDesc">指定是否按降序排列，true表示是由高到低排排序，false表示由低到高排序</param>
        /// <returns>成功则返回实体列表，否则返回null引用</returns>
        public List<MetaTypeDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            // True sorts by type_id from high to low; false sends no ORDER BY at all.
            MySqlCommand cmd = dataAccess.CreateTextCommand((isSortDesc == true)
                                    ? SQL_SELECT_ALL_DESC
                                    : SQL_SELECT_ALL);
            List<MetaTypeDataEntity> entities = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                // The flag is reset so that column positions come from this reader.
                _isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entities;
        }

        /// <summary>
        /// 根据指定的条件获得数据记录并映射成数据块实体对象列表
        /// </summary>
        /// <param name="whereCause">指定的条件</param>
        /// <param name="sortOrder">排序方式：ASC为从小到大排序，DESC为从大到小排序</param>
        /// <returns>成功则返回实体列表，否则返回null引用</returns>
        public List<MetaTypeDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            string strCommandText;
            // A null or empty sortOrder drops the ORDER BY clause. Otherwise sortOrder follows
            // ORDER BY as written, so it must name columns: whereCause "instance_id = 3" with
            // sortOrder "type_name ASC" gives SELECT * FROM meta_type WHERE instance_id = 3 ORDER
            // BY type_name ASC, while a bare "DESC" would not form a valid clause.
            if (string.IsNullOrEmpty(sortOrder))
            {
                strCommandText = string.Format("SELECT * FROM meta_type WHERE {0}", whereCause);
            }
            else
            {
                strCommandText = string.Format("SELECT * FROM meta_type WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(strCommandText);
            List<MetaTypeDataEntity> entities = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;			//每次执行之前将该标志复位，否则无法正确Map数据
                entities = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entities;
        }

        /// <summary>
        /// 根据指定的实例ID获得数据记录并映射成数据块实体对象列表
        /// </summary>
        /// <param name="InstanceId">指定的实例ID</param>
        /// <returns>成功则返回实体列表，否则返回null引用</returns>
        public List<MetaTypeDataEntity> SelectByInstanceId(int InstanceId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            // Unlike the text-built Select, instance_id is bound as an Int32 parameter.
            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM meta_type WHERE instance_id = @instance_id");
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, InstanceId);
            List<MetaTypeDataEntity> entities = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;			//每次执行之前将该标志复位，否则无法正确Map数据
                entities = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entities;
        }

        /// <summary>
        /// 根据指定的SQL语句获得数据记录并映射成数据块实体对象列表
        /// </summary>
        /// <param name="sql">指定的SQL语句</param>
        /// <returns>成功则返回实体列表，否则返回null引用</returns>
        public List<MetaTypeDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            // sql runs exactly as given. Its result must include all eight meta_type column names,
            // because MapDataEntity looks up each one by name on the first row.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
            List<MetaTypeDataEntity> entities = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;			//每次执行之前将该标志复位，否则无法正确Map数据
                entities = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entities;
        }

        /// <summary>
        /// 获得是否存在指定条件的记录
        /// </summary>
        /// <param name="whereCause">指定的条件</param>
        /// <returns>true存在，false不存在</returns>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();	//创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM meta_type WHERE {0}", whereCause));
            // MySqlDataAccess.IsExists decides the answer from the full SELECT *; this method only
            // builds the command.
            return dataAccess.IsExists(cmd);
        }
    }
}
