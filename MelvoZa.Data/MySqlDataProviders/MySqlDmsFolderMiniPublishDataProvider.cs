/*
 * Maps the dms_folderMiniPublish table, keyed by publish_code, to DmsFolderMiniPublishDataEntity
 * objects with plain MySQL commands. Each public method asks the factory for a MySqlDataAccess,
 * builds a text command from a constant or from caller-supplied SQL fragments, binds typed
 * @-parameters and runs it. Reads pass the open reader to MapDataEntity or MapDataEntitiesList.
 * These look up column positions on the first row and cache them in instance fields guarded by
 * _isGotColumnsOrdinal. Every method that reads resets that flag first, so ordinals taken from one
 * query's result are not reused for another's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderMiniPublishDataProvider : IDmsFolderMiniPublishDataProvider
    {
        #region Contructure
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFolderMiniPublishDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region Const

        private const string SQL_INSERT = "INSERT INTO dms_folderMiniPublish (publish_code,publish_viewMode,publish_listMode,publish_defaultOperation,publish_pageCount) VALUES (@publish_code,@publish_viewMode,@publish_listMode,@publish_defaultOperation,@publish_pageCount); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_folderMiniPublish WHERE publish_code=@publish_code";
        private const string SQL_UPDATE = "UPDATE dms_folderMiniPublish SET publish_code=@publish_code,publish_viewMode=@publish_viewMode,publish_listMode=@publish_listMode,publish_defaultOperation=@publish_defaultOperation,publish_pageCount=@publish_pageCount WHERE publish_code=@o_publish_code";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_folderMiniPublish WHERE publish_code=@publish_code";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_folderMiniPublish";
        /// <summary>
        /// Both select-all variants return every column; only this one orders, by publish_code
        /// descending.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_folderMiniPublish ORDER BY publish_code DESC";

        #endregion
        #region Fields - Ordinal
        /// <summary>
        /// Shared by every read on this instance: once true, MapDataEntity stops looking up columns
        /// and uses the cached indexes below until a caller resets it.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexPublishCode;
        protected int _colIndexPublishViewMode;
        protected int _colIndexPublishListMode;
        protected int _colIndexPublishDefaultOperation;
        protected int _colIndexPublishPageCount;
        #endregion

        #region Get   Columns    Ordinal
        /// <summary>
        /// get columns ordinal
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Columns are found by name, so any SELECT whose result holds these five columns can
            // be mapped whatever their order; GetOrdinal fails when one is absent.
            _colIndexPublishCode = reader.GetOrdinal("publish_code");
            _colIndexPublishViewMode = reader.GetOrdinal("publish_viewMode");
            _colIndexPublishListMode = reader.GetOrdinal("publish_listMode");
            _colIndexPublishDefaultOperation = reader.GetOrdinal("publish_defaultOperation");
            _colIndexPublishPageCount = reader.GetOrdinal("publish_pageCount");
        }
        #endregion   //end method

        #region Map  Data Entity
        /// <summary>
        /// MapDataEntity
        /// </summary>
        public DmsFolderMiniPublishDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFolderMiniPublishDataEntity entity = null;
            // Advances the reader one row, so each call consumes a row; past the last row it
            // returns null, which is how MapDataEntitiesList knows to stop.
            if (reader.Read())
            {
                // Ordinals are read on the first row only and reused for later rows of the same
                // reader.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new DmsFolderMiniPublishDataEntity();
                // Each value is read by its cached position; view mode, default operation and page
                // count as Int32, code and list mode as strings.
                entity.PublishCode = MySqlDataReaderHelper.GetString(reader, _colIndexPublishCode);
                entity.PublishViewMode = MySqlDataReaderHelper.GetInt32(reader, _colIndexPublishViewMode);
                entity.PublishListMode = MySqlDataReaderHelper.GetString(reader, _colIndexPublishListMode);
                entity.PublishDefaultOperation = MySqlDataReaderHelper.GetInt32(reader, _colIndexPublishDefaultOperation);
                entity.PublishPageCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexPublishPageCount);
            }
            return entity;
        }
        #endregion

        #region Map  Data Entities List
        /// <summary>
        /// MapDataEntitiesList
        /// </summary>
        public List<DmsFolderMiniPublishDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsFolderMiniPublishDataEntity> entityList = new List<DmsFolderMiniPublishDataEntity>();
            DmsFolderMiniPublishDataEntity entity = null;
            // Calls MapDataEntity until it returns null; an empty result gives an empty list,
            // never null.
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entityList.Add(entity);
                entity = MapDataEntity(reader);
            }
            return entityList;
        }
        #endregion

        #region insert    method
        /// <summary>
        /// insert a row to the database table.
        /// </summary>
        public void Insert(DmsFolderMiniPublishDataEntity entity)
        {
            // Each call gets a new data access object from the factory; parameter names and types
            // must match the placeholders in SQL_INSERT.
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = db.CreateTextCommand(SQL_INSERT);
            db.AddInputParameter(dbCommand, "@publish_code", MySqlDbType.VarString, entity.PublishCode);
            db.AddInputParameter(dbCommand, "@publish_viewMode", MySqlDbType.Int32, entity.PublishViewMode);
            db.AddInputParameter(dbCommand, "@publish_listMode", MySqlDbType.VarString, entity.PublishListMode);
            db.AddInputParameter(dbCommand, "@publish_defaultOperation", MySqlDbType.Int32, entity.PublishDefaultOperation);
            db.AddInputParameter(dbCommand, "@publish_pageCount", MySqlDbType.Int32, entity.PublishPageCount);
            // A return-value parameter is added to the command, but its value is not read after
            // ExecuteScalar.
            db.AddReturnValueParameter(dbCommand, "@returnValue");
            db.ExecuteScalar(dbCommand);
        }
        #endregion   //end method

        #region Delete    methods
        /// <summary>
        /// delete a row from the database table.
        /// </summary>
        public void DeleteByPrimaryKeys(string PublishCode)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = db.CreateTextCommand(SQL_DELETE);
            // Deletes whatever rows have this publish_code; no error arises when none match.
            db.AddInputParameter(dbCommand, "@publish_code", MySqlDbType.VarString, PublishCode);
            db.ExecuteNonQuery(dbCommand);
        }


        /// <summary>
        /// delete some rows from the database table by whereCause.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is appended after WHERE as raw text with no parameters bound, so it must
            // be a complete MySQL condition with literal values.
            MySqlCommand dbCommand = db.CreateTextCommand("DELETE FROM dms_folderMiniPublish WHERE " + whereCause);
            db.ExecuteNonQuery(dbCommand);
        }
        #endregion   //end method

        #region Update    methods
        /// <summary>
        /// update a row to the database table.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderMiniPublishDataEntity entity, string PublishCode)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = db.CreateTextCommand(SQL_UPDATE);
            // The old key goes into @o_publish_code and the entity's own PublishCode into
            // @publish_code; when the two are equal the key stays the same.
            db.AddInputParameter(dbCommand, "@o_publish_code", MySqlDbType.VarString, PublishCode);
            db.AddInputParameter(dbCommand, "@publish_code", MySqlDbType.VarString, entity.PublishCode);
            db.AddInputParameter(dbCommand, "@publish_viewMode", MySqlDbType.Int32, entity.PublishViewMode);
            db.AddInputParameter(dbCommand, "@publish_listMode", MySqlDbType.VarString, entity.PublishListMode);
            db.AddInputParameter(dbCommand, "@publish_defaultOperation", MySqlDbType.Int32, entity.PublishDefaultOperation);
            db.AddInputParameter(dbCommand, "@publish_pageCount", MySqlDbType.Int32, entity.PublishPageCount);
            db.ExecuteNonQuery(dbCommand);
        }
        #endregion   //end method

        #region Select    methods
        /// <summary>
        /// get an entity from the database table by Primary Key.
        /// </summary>
        public DmsFolderMiniPublishDataEntity SelectByPrimaryKeys(string PublishCode)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = db.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            db.AddInputParameter(dbCommand, "@publish_code", MySqlDbType.VarString, PublishCode);
            DmsFolderMiniPublishDataEntity entity = null;
            using (MySqlDataReader reader = db.ExecuteReader(dbCommand))
            {
                // Reset before mapping so the ordinals are taken from this reader, not from an
                // earlier query.
                _isGotColumnsOrdinal = false;
                // Only the first row is mapped; null means no row has this code.
                entity = MapDataEntity(reader);
            }
            return entity;
        }


        /// <summary>
        /// get an entity from the database table by a whereCause.
        /// </summary>
        public DmsFolderMiniPublishDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first row of the result is mapped, even if the condition matches several.
            MySqlCommand dbCommand = db.CreateTextCommand("SELECT * FROM dms_folderMiniPublish WHERE " + whereCause);
            DmsFolderMiniPublishDataEntity entity = null;
            using (MySqlDataReader reader = db.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }


        /// <summary>
        /// get all entities from the database table.
        /// </summary>
        public List<DmsFolderMiniPublishDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // The order is chosen by picking one of the two constants; an empty table gives an
            // empty list.
            MySqlCommand dbCommand = db.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<DmsFolderMiniPublishDataEntity> entities = null;
            using (MySqlDataReader reader = db.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }


        /// <summary>
        /// get a collection of entities by whereCause and sortOrder.
        /// </summary>
        public List<DmsFolderMiniPublishDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder leaves out ORDER BY; otherwise the text is appended as is,
            // for example publish_code DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_folderMiniPublish WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_folderMiniPublish WHERE " + whereCause + " ORDER BY " + sortOrder;
            }
            MySqlCommand dbCommand = db.CreateTextCommand(sql);
            List<DmsFolderMiniPublishDataEntity> entities = null;
            using (MySqlDataReader reader = db.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// get a collection of entities by a custom sql.
        /// </summary>
        public List<DmsFolderMiniPublishDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // The query must return the five mapped columns by name; any other columns are
            // ignored.
            MySqlCommand dbCommand = db.CreateTextCommand(sql);
            List<DmsFolderMiniPublishDataEntity> entities = null;
            using (MySqlDataReader reader = db.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }




        #endregion   //end method

        #region IsExists   method
        /// <summary>
        /// whether there are some rows in the database table by whereCause.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = db.CreateTextCommand("SELECT * FROM dms_folderMiniPublish WHERE " + whereCause);
            // Existence is decided by db.IsExists on a SELECT * with the same raw condition text
            // that Delete and Select take.
            return db.IsExists(dbCommand);
        }
        #endregion   //end method
    }
}
