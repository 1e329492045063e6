/*
 * Maps rows of the meta_middle table (MiddleId integer, ObjId string) to MetaMiddleDataEntity
 * objects and runs insert, update, delete and select commands, each through a MySqlDataAccess
 * created fresh from the factory for that call. Reader-based selects open a reader, clear the
 * cached-ordinal flag, then hand the reader to MapDataEntity, which consumes one row per call;
 * MapDataEntitiesList repeats that until it gets null. The column ordinals and their flag are
 * instance fields shared by every call on the same object, which is why each select clears the
 * flag before mapping. Condition-based methods place the caller's text directly after WHERE, so
 * callers supply complete SQL conditions.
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
    /// 元Id中间表(meta_middle) MySql数据访问层
    /// </summary>
    public class MySqlMetaMiddleDataProvider : IMetaMiddleDataProvider
    {
        #region Sql Constant

        /// <summary>
        /// The batch inserts the row and then selects the generated identity, which Insert reads
        /// back as the scalar result.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO meta_middle (ObjId) VALUES (@ObjId); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM meta_middle WHERE MiddleId=@MiddleId";
        private const string SQL_UPDATE = "UPDATE meta_middle SET ObjId=@ObjId WHERE MiddleId=@o_MiddleId";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM meta_middle WHERE MiddleId=@MiddleId";
        private const string SQL_SELECT_ALL = "SELECT * FROM meta_middle";
        /// <summary>
        /// Used by SelectAll when isSortDesc is true; otherwise SQL_SELECT_ALL gives the database's
        /// default order.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM meta_middle ORDER BY MiddleId DESC";

        #endregion

        #region Member Variables

        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// True once ordinals were read from the current reader; reader-based selects set it back
        /// to false so each new reader gets its own lookup.
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// Column positions filled by GetColumnsOrdinal and reused for every later row of the same
        /// reader.
        /// </summary>
        protected int _colIndexMiddleId;
        protected int _colIndexObjId;
        #endregion

        #region Constructors

        public MySqlMetaMiddleDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resolves columns by name, so a statement passed to SelectCustom must return columns
        /// named MiddleId and ObjId.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexMiddleId = reader.GetOrdinal("MiddleId");
            _colIndexObjId = reader.GetOrdinal("ObjId");
        }

        public MetaMiddleDataEntity MapDataEntity(MySqlDataReader reader)
        {
            MetaMiddleDataEntity entity = null;

            // Each call advances the reader by one row and returns null once no row remains; for a
            // two-row result the calls yield entity, entity, then null.
            if (reader.Read())
            {
                // Ordinals are looked up only on the first row read after the flag was cleared,
                // saving a name lookup per row.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new MetaMiddleDataEntity();
                entity.MiddleId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMiddleId);
                entity.ObjId = MySqlDataReaderHelper.GetString(reader, _colIndexObjId);
            }

            return entity;
        }

        /// <summary>
        /// The result list is never null; a reader with no rows gives an empty list.
        /// </summary>
        public List<MetaMiddleDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<MetaMiddleDataEntity> entities = new List<MetaMiddleDataEntity>();

            MetaMiddleDataEntity entity = null;

            entity = MapDataEntity(reader);

            // Stops at the first null, which MapDataEntity returns only when the reader is
            // exhausted.
            while (entity != null)
            {
                entities.Add(entity);

                entity = MapDataEntity(reader);
            }
            return entities;
        }

        /// <summary>
        /// 向数据库中插入一条记录数据。（返回值为自动生成的主键值）
        /// </summary>
        public void Insert(MetaMiddleDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_INSERT);

            dataAccess.AddInputParameter(textCommand, "@ObjId", MySqlDbType.VarChar, entity.ObjId);
            dataAccess.AddReturnValueParameter(textCommand, "@returnValue");

            // When the scalar is null, entity.MiddleId keeps whatever value it had; otherwise
            // Convert.ToInt32 turns the returned identity (e.g. a numeric 42) into 42.
            var obj = dataAccess.ExecuteScalar(textCommand);
            if (obj != null)
            {
                entity.MiddleId = Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 根据主键删除数据库中与之匹配的一条记录。
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 MiddleId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_DELETE);

            // The key is bound as a parameter, so at most the single matching row is removed.
            dataAccess.AddInputParameter(textCommand, "@MiddleId", MySqlDbType.Int32, MiddleId);

            dataAccess.ExecuteNonQuery(textCommand);
        }

        /// <summary>
        /// 根据条件删除数据库中的记录。
        /// </summary>
        /// <param name="whereCause">用户指定的SQL条件子句</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted verbatim, e.g. "ObjId='a1'" gives "DELETE FROM meta_middle
            // WHERE ObjId='a1'"; every matching row is deleted.
            string sql = string.Format("DELETE FROM meta_middle WHERE {0}", whereCause);
            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);
            dataAccess.ExecuteNonQuery(textCommand);
        }

        /// <summary>
        /// 根据主键更新数据库中与之对应的一条记录。
        /// </summary>
        public void UpdateByPrimaryKeys(MetaMiddleDataEntity entity, Int32 MiddleId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

            // The key comes from the argument, not entity.MiddleId, so the entity's own key value
            // is ignored.
            dataAccess.AddInputParameter(textCommand, "@o_MiddleId", MySqlDbType.Int32, MiddleId);
            dataAccess.AddInputParameter(textCommand, "@ObjId", MySqlDbType.VarChar, entity.ObjId);

            dataAccess.ExecuteNonQuery(textCommand);
        }

        /// <summary>
        /// 根据主键从数据库中查询一条记录。
        /// </summary>
        public MetaMiddleDataEntity SelectByPrimaryKeys(Int32 MiddleId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(textCommand, "@MiddleId", MySqlDbType.Int32, MiddleId);

            MetaMiddleDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                // Cleared before mapping because ordinals cached from an earlier reader may not
                // fit this one.
                _isGotColumnsOrdinal = false;
                // Returns null when no row has this key.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 根据条件从数据库中查询一条记录。
        /// </summary>
        public MetaMiddleDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = string.Format("SELECT * FROM meta_middle WHERE {0}", whereCause);

            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            MetaMiddleDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                _isGotColumnsOrdinal = false;
                // Only the first row is mapped; further matches are left unread when the reader is
                // disposed.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 从数据库中查询出所有元Id中间表(meta_middle)记录。
        /// </summary>
        public List<MetaMiddleDataEntity> SelectAll(Boolean isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand textCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<MetaMiddleDataEntity> entities = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(textCommand))
            {
                _isGotColumnsOrdinal = false;
                // Maps every row in the order the query returned them.
                entities = this.MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// 根据条件从数据库中查询相应的记录集合。
        /// </summary>
        public List<MetaMiddleDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql = null;

            // A null or empty sortOrder omits ORDER BY; otherwise it is inserted verbatim, e.g.
            // "MiddleId DESC".
            if (string.IsNullOrEmpty(sortOrder))
                sql = string.Format("SELECT * FROM meta_middle WHERE {0}", whereCause);
            else
                sql = string.Format("SELECT * FROM meta_middle WHERE {0} ORDER BY {1}", whereCause, sortOrder);

            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            List<MetaMiddleDataEntity> entities = null;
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
        public List<MetaMiddleDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // The statement runs exactly as given, with no parameters added.
            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            List<MetaMiddleDataEntity> entities = null;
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
            string sql = string.Format("SELECT * FROM meta_middle WHERE {0}", whereCause);

            MySqlCommand textCommand = dataAccess.CreateTextCommand(sql);

            // The answer comes from MySqlDataAccess.IsExists running the full SELECT built from
            // whereCause.
            return dataAccess.IsExists(textCommand);
        }

        #endregion
    }
}
