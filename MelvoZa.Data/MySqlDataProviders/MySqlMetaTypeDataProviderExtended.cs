/*
 * Adds lookups to the same partial class: the WithDel methods, which read meta_type with no is_del
 * condition, and two type_code lookups. SelectByCode skips rows with is_del = 1, and
 * SelectByCodeWithDel returns them. Both groups share the _dataProviderFactory, the ordinal cache
 * and the mapping methods with the other half of the class. Each read clears _isGotColumnsOrdinal,
 * maps the rows, and closes the reader in finally.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 数据提供程序：元数据类型 MySql数据访问类
    /// </summary>
    public partial class MySqlMetaTypeDataProvider
    {
        #region SQL语句定义
        /// <summary>
        /// Same text as SQL_SELECT_BY_PRIMARY_KEYS; neither one filters on is_del.
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS_WITH_DEL = "SELECT * FROM meta_type WHERE type_id=@type_id";
        private const string SQL_SELECT_ALL_WITH_DEL = "SELECT * FROM meta_type ";
        private const string SQL_SELECT_ALL_DESC_WITH_DEL = "SELECT * FROM meta_type ORDER BY type_id DESC";

        /// <summary>
        /// is_del &lt;&gt; 1 keeps rows whose is_del is 0, 2 or any value other than 1. A row with
        /// NULL is_del is also left out, because NULL &lt;&gt; 1 is not true in SQL.
        /// </summary>
        private const string SQL_SELECT_BY_CODE = "SELECT * FROM meta_type WHERE is_del <> 1 and type_code=@type_code";
        /// <summary>
        /// The same lookup without the is_del condition, so rows with is_del = 1 are returned too.
        /// </summary>
        private const string SQL_SELECT_BY_CODE_WITH_DEL = "SELECT * FROM meta_type WHERE type_code=@type_code";
        #endregion

        /// <summary>
        /// 根据主键查询指定记录并映射成实体对象
        /// </summary>
        /// <param name="typeId">指定的类型ID</param>
        /// <returns>成功，则返回包含了记录值的块实体，否则返回null引用</returns>
        public MetaTypeDataEntity SelectByPrimaryKeysWithDel(string typeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS_WITH_DEL);
            dataAccess.AddInputParameter(cmd, "@type_id", MySqlDbType.Int32, typeId);
            MetaTypeDataEntity entity;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;           //每次执行之前将该标志复位，否则无法正确Map数据
                // Maps at most the first returned row; the result is null when no row has this id.
                entity = MapDataEntity(reader);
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
        public MetaTypeDataEntity SelectSingleWithDel(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            // whereCause is placed after WHERE unchanged and no is_del condition is added, so the
            // caller's text alone decides which rows qualify. Only the first row is mapped.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM meta_type WHERE {0}", whereCause));
            MetaTypeDataEntity entity;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;           //每次执行之前将该标志复位，否则无法正确Map数据
                entity = MapDataEntity(reader);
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
        public System.Collections.Generic.List<MetaTypeDataEntity> SelectAllWithDel(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            // True orders by type_id descending; false runs the plain SELECT with no ORDER BY.
            MySqlCommand cmd = dataAccess.CreateTextCommand((isSortDesc == true)
                                    ? SQL_SELECT_ALL_DESC
                                    : SQL_SELECT_ALL_WITH_DEL);
            System.Collections.Generic.List<MetaTypeDataEntity> entities;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;
                // Rows with is_del = 1 are included, and an empty table yields an empty list.
                entities = MapDataEntitiesList(reader);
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
        public System.Collections.Generic.List<MetaTypeDataEntity> SelectWithDel(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            // Builds the same text as Select: a null or empty sortOrder leaves out ORDER BY, and
            // otherwise sortOrder must be a column list such as "type_code DESC".
            string strCommandText = string.IsNullOrEmpty(sortOrder) ? string.Format("SELECT * FROM meta_type WHERE {0}", whereCause) : string.Format("SELECT * FROM meta_type WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            MySqlCommand cmd = dataAccess.CreateTextCommand(strCommandText);
            System.Collections.Generic.List<MetaTypeDataEntity> entities;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;           //每次执行之前将该标志复位，否则无法正确Map数据
                entities = MapDataEntitiesList(reader);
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
        /// <param name="instanceId">指定的实例ID</param>
        /// <returns>成功则返回实体列表，否则返回null引用</returns>
        public System.Collections.Generic.List<MetaTypeDataEntity> SelectByInstanceIdWithDel(int instanceId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM meta_type WHERE instance_id = @instance_id");
            // Every row of the instance is returned, whatever its is_del value.
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, instanceId);
            System.Collections.Generic.List<MetaTypeDataEntity> entities;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;           //每次执行之前将该标志复位，否则无法正确Map数据
                entities = MapDataEntitiesList(reader);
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
        public bool IsExistsWithDel(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM meta_type WHERE {0}", whereCause));
            // Nothing about is_del is added, so the condition text alone decides the answer.
            return dataAccess.IsExists(cmd);
        }

        /// <summary>
        /// 根据元数据元素类型代码,查询指定记录
        /// </summary>
        /// <param name="code">指定的code</param>
        public MetaTypeDataEntity SelectByCode(string code)
        {
            // A null or empty code returns null without querying, which is the same result as a
            // code with no match.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_CODE);
            dataAccess.AddInputParameter(cmd, "@type_code", MySqlDbType.VarChar, code);
            MetaTypeDataEntity entity;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;           //每次执行之前将该标志复位，否则无法正确Map数据
                // If several rows share the code, only the first one the server returns is mapped.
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
        /// 根据元数据元素类型代码,查询指定记录
        /// </summary>
        /// <param name="code">指定的code</param>
        public MetaTypeDataEntity SelectByCodeWithDel(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();  //创建数据访问类对象
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_CODE_WITH_DEL);
            dataAccess.AddInputParameter(cmd, "@type_code", MySqlDbType.VarChar, code);
            MetaTypeDataEntity entity;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
            try
            {
                _isGotColumnsOrdinal = false;           //每次执行之前将该标志复位，否则无法正确Map数据
                // This can return a row with is_del = 1, which SelectByCode would skip.
                entity = this.MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entity;
        }
    }
}
