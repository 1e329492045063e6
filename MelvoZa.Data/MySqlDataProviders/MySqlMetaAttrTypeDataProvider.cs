/*
 * Maps the meta_attrType table to MetaAttrTypeDataEntity objects over MySQL, through a
 * MySqlDataAccess that each method gets fresh from the injected factory. Each public method builds
 * a command from a fixed SQL constant or from caller-supplied clause text, binds its parameters
 * and executes it. Reading methods pass the open reader to MapDataEntity or MapDataEntitiesList.
 * The row mappers share instance state: column ordinals cached on the first row and a flag that
 * each select method clears before mapping, so ordinals are looked up again for every new result
 * set.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 动态属性定义表(meta_attrType) MySql数据访问层
    /// </summary>
    public class MySqlMetaAttrTypeDataProvider : IMetaAttrTypeDataProvider
    {
        #region Sql Constant

        private const string SQL_INSERT = "INSERT INTO meta_attrType (instance_id,attrType_id,attrType_name,attrType_assembly,attrType_sortOrder,is_del) VALUES (@instance_id,@attrType_id,@attrType_name,@attrType_assembly,@attrType_sortOrder,@is_del); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM meta_attrType WHERE instance_id=@instance_id AND attrType_id=@attrType_id";
        private const string SQL_UPDATE = "UPDATE meta_attrType SET instance_id=@instance_id,attrType_id=@attrType_id,attrType_name=@attrType_name,attrType_assembly=@attrType_assembly,attrType_sortOrder=@attrType_sortOrder,is_del=@is_del WHERE instance_id=@o_instance_id AND attrType_id=@o_attrType_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM meta_attrType WHERE instance_id=@instance_id AND attrType_id=@attrType_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM meta_attrType";
        /// <summary>
        /// The descending variant orders by instance_id first and then by attrType_id, both
        /// descending; the plain variant sets no order.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM meta_attrType ORDER BY instance_id DESC,attrType_id DESC";

        #endregion

        #region Member Variables

        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// True once the ordinals below have been read for the current reader; every select method
        /// resets it to false before mapping.
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// This and the following ordinals are filled by GetColumnsOrdinal and hold only for the
        /// result set they were read from.
        /// </summary>
        protected int _colIndexInstanceId;
        protected int _colIndexAttrTypeId;
        protected int _colIndexAttrTypeName;
        protected int _colIndexAttrTypeAssembly;
        protected int _colIndexAttrTypeSortOrder;
        protected int _colIndexIsDel;
        #endregion

        #region Constructors

        public MySqlMetaAttrTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Looks the six columns up by name, so the select list may come in any order, but a result
        /// set without one of these names makes GetOrdinal throw.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexAttrTypeId = reader.GetOrdinal("attrType_id");
            _colIndexAttrTypeName = reader.GetOrdinal("attrType_name");
            _colIndexAttrTypeAssembly = reader.GetOrdinal("attrType_assembly");
            _colIndexAttrTypeSortOrder = reader.GetOrdinal("attrType_sortOrder");
            _colIndexIsDel = reader.GetOrdinal("is_del");
        }

        /// <summary>
        /// Advances the reader by one row per call and returns null once no row is left. Repeated
        /// calls therefore walk the result set.
        /// </summary>
        public MetaAttrTypeDataEntity MapDataEntity(MySqlDataReader reader)
        {
            MetaAttrTypeDataEntity entity = null;

            if (reader.Read())
            {
                // Ordinals are resolved only on the first row read after the flag was cleared.
                // Later rows of the same reader reuse them.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new MetaAttrTypeDataEntity();
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.AttrTypeId = MySqlDataReaderHelper.GetString(reader, _colIndexAttrTypeId);
                entity.AttrTypeName = MySqlDataReaderHelper.GetString(reader, _colIndexAttrTypeName);
                entity.AttrTypeAssembly = MySqlDataReaderHelper.GetString(reader, _colIndexAttrTypeAssembly);
                entity.AttrTypeSortOrder = MySqlDataReaderHelper.GetInt32(reader, _colIndexAttrTypeSortOrder);
            }

            return entity;
        }

        /// <summary>
        /// Calls MapDataEntity until it returns null, so the list keeps the reader's row order. An
        /// empty result gives an empty list, never null.
        /// </summary>
        public List<MetaAttrTypeDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<MetaAttrTypeDataEntity> entities = new List<MetaAttrTypeDataEntity>();

            MetaAttrTypeDataEntity entity = null;

            entity = MapDataEntity(reader);

            while (entity != null)
            {
                entities.Add(entity);

                entity = MapDataEntity(reader);
            }
            return entities;
        }

        /// <summary>
        /// 向数据库中插入一条记录数据。
        /// </summary>
        public void Insert(MetaAttrTypeDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_INSERT);

            dataAccess.AddInputParameter(textCommand, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(textCommand, "@attrType_id", MySqlDbType.VarChar, entity.AttrTypeId);
            dataAccess.AddInputParameter(textCommand, "@attrType_name", MySqlDbType.VarChar, entity.AttrTypeName);
            dataAccess.AddInputParameter(textCommand, "@attrType_assembly", MySqlDbType.VarChar, entity.AttrTypeAssembly);
            dataAccess.AddInputParameter(textCommand, "@attrType_sortOrder", MySqlDbType.Int32, entity.AttrTypeSortOrder);
            // New rows are always written with is_del set to 0, whatever the entity holds.
            dataAccess.AddInputParameter(textCommand, "@is_del", MySqlDbType.Int32, 0);
            // Added after the input parameters; the command is then run with ExecuteScalar, which
            // executes the combined INSERT and SELECT text.
            dataAccess.AddReturnValueParameter(textCommand, "@returnValue");

            dataAccess.ExecuteScalar(textCommand);
        }

        /// <summary>
        /// 根据联合主键删除数据库中与之匹配的一条记录。
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 InstanceId, String AttrTypeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_DELETE);

            dataAccess.AddInputParameter(textCommand, "@instance_id", MySqlDbType.Int32, InstanceId);
            dataAccess.AddInputParameter(textCommand, "@attrType_id", MySqlDbType.VarChar, AttrTypeId);

            dataAccess.ExecuteNonQuery(textCommand);
        }

        /// <summary>
        /// 根据条件删除数据库中的记录。
        /// </summary>
        /// <param name="whereCause">用户指定的SQL条件子句</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's text is placed verbatim after WHERE, so it must be a complete condition
            // in SQL syntax. For example, "instance_id=3" removes every row of instance 3.
            string sql = string.Format("DELETE FROM meta_attrType WHERE {0}", whereCause);
            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);
            dataAccess.ExecuteNonQuery(textCommand);
        }

        /// <summary>
        /// 根据联合主键更新数据库中与之对应的一条记录。
        /// </summary>
        public void UpdateByPrimaryKeys(MetaAttrTypeDataEntity entity, Int32 InstanceId, String AttrTypeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

            // The @o_ pair identifies the existing row. For example, InstanceId 1 and AttrTypeId
            // "a" with entity.AttrTypeId "b" renames that row's key to (1, "b").
            dataAccess.AddInputParameter(textCommand, "@o_instance_id", MySqlDbType.Int32, InstanceId);
            dataAccess.AddInputParameter(textCommand, "@o_attrType_id", MySqlDbType.VarChar, AttrTypeId);
            dataAccess.AddInputParameter(textCommand, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(textCommand, "@attrType_id", MySqlDbType.VarChar, entity.AttrTypeId);
            dataAccess.AddInputParameter(textCommand, "@attrType_name", MySqlDbType.VarChar, entity.AttrTypeName);
            dataAccess.AddInputParameter(textCommand, "@attrType_assembly", MySqlDbType.VarChar, entity.AttrTypeAssembly);
            dataAccess.AddInputParameter(textCommand, "@attrType_sortOrder", MySqlDbType.Int32, entity.AttrTypeSortOrder);
            // As in Insert, an update always stores is_del as 0.
            dataAccess.AddInputParameter(textCommand, "@is_del", MySqlDbType.Int32, 0);

            dataAccess.ExecuteNonQuery(textCommand);
        }

        /// <summary>
        /// 根据联合主键从数据库中查询一条记录。
        /// </summary>
        public MetaAttrTypeDataEntity SelectByPrimaryKeys(Int32 InstanceId, String AttrTypeId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(textCommand, "@instance_id", MySqlDbType.Int32, InstanceId);
            dataAccess.AddInputParameter(textCommand, "@attrType_id", MySqlDbType.VarChar, AttrTypeId);

            MetaAttrTypeDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                // Clearing the flag makes MapDataEntity read ordinals from this reader, not from
                // one used by an earlier call on the same instance.
                _isGotColumnsOrdinal = false;
                // Only the first row is mapped; null means no row matched the key pair.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 根据条件从数据库中查询一条记录。
        /// </summary>
        public MetaAttrTypeDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = string.Format("SELECT * FROM meta_attrType WHERE {0}", whereCause);

            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            MetaAttrTypeDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                _isGotColumnsOrdinal = false;
                // Only the first row that matches the caller's condition is mapped, even if more
                // rows match.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 从数据库中查询出所有动态属性定义表(meta_attrType)记录。
        /// </summary>
        public List<MetaAttrTypeDataEntity> SelectAll(Boolean isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // With isSortDesc false, no ORDER BY is sent and row order is left to the server.
            MySqlCommand textCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<MetaAttrTypeDataEntity> entities = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                _isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// 根据条件从数据库中查询相应的记录集合。
        /// </summary>
        public List<MetaAttrTypeDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = null;

            // A null or empty sortOrder omits ORDER BY. Otherwise, for example, whereCause
            // "instance_id=2" and sortOrder "attrType_sortOrder" give "SELECT * FROM meta_attrType
            // WHERE instance_id=2 ORDER BY attrType_sortOrder".
            if (string.IsNullOrEmpty(sortOrder))
                sql = string.Format("SELECT * FROM meta_attrType WHERE {0}", whereCause);
            else
                sql = string.Format("SELECT * FROM meta_attrType WHERE {0} ORDER BY {1}", whereCause, sortOrder);

            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            List<MetaAttrTypeDataEntity> entities = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                _isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// 根据自定义SQL语句从数据库中查询相应的记录集合。
        /// </summary>
        public List<MetaAttrTypeDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // The statement is run as given, so its result set must carry all six column names
            // that GetColumnsOrdinal looks up.
            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            List<MetaAttrTypeDataEntity> entities = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                _isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(reader);
            }
            return entities;
        }

        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = string.Format("SELECT * FROM meta_attrType WHERE {0}", whereCause);

            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            // The whole existence check is delegated to MySqlDataAccess.IsExists with the built
            // SELECT.
            return dataAccess.IsExists(textCommand);
        }

        #endregion
    }
}
