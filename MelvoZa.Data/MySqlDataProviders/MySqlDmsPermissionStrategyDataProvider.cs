/*
 * Reads and writes dms_permissionStrategy rows, keyed by folder_id, as
 * DmsPermissionStrategyDataEntity objects that each carry four integer permission columns. Each
 * method gets a new MySqlDataAccess from the factory, builds a text command and runs it. Selects
 * pass the reader to MapDataEntity or MapDataEntitiesList, which share a cache of column positions
 * kept in instance fields. Each select clears _isGotColumnsOrdinal before mapping, so the cache is
 * filled from the reader in use. The caller supplies folder_id on insert and can change it on
 * update, while whereCause and sortOrder strings are placed directly into the SQL text.
 */
using System;
using System.Collections.Generic;
using MelvoZa;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsPermissionStrategyDataProvider : IDmsPermissionStrategyDataProvider
    {
        #region SQL
        /// <summary>
        /// folder_id is in the column list and bound from the entity, so the caller supplies the
        /// row's key before the insert runs.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_permissionStrategy (folder_id,file_perm_creator,foler_perm_creator,file_perm_others,foler_perm_others) VALUES (@folder_id,@file_perm_creator,@foler_perm_creator,@file_perm_others,@foler_perm_others); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_permissionStrategy WHERE folder_id=@folder_id";
        private const string SQL_UPDATE = "UPDATE dms_permissionStrategy SET folder_id=@folder_id,file_perm_creator=@file_perm_creator,foler_perm_creator=@foler_perm_creator,file_perm_others=@file_perm_others,foler_perm_others=@foler_perm_others WHERE folder_id=@o_folder_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_permissionStrategy WHERE folder_id=@folder_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_permissionStrategy";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_permissionStrategy ORDER BY folder_id DESC";
        #endregion

        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// False means the _colIndex fields are out of date; MapDataEntity fills them from the
        /// first row and sets this to true, and each select method clears it before reading a new
        /// reader.
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        protected int _colIndexFolderId;
        protected int _colIndexFilePermCreator;
        protected int _colIndexFolerPermCreator;
        protected int _colIndexFilePermOthers;
        protected int _colIndexFolerPermOthers;


        #region Constructors
        public MySqlDmsPermissionStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion


        /// <summary>
        /// Finds the five column positions by name once so later rows are read by index; GetOrdinal
        /// throws if any of these names is missing from the result set.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            this._colIndexFolderId = reader.GetOrdinal("folder_id");
            this._colIndexFilePermCreator = reader.GetOrdinal("file_perm_creator");
            this._colIndexFolerPermCreator = reader.GetOrdinal("foler_perm_creator");
            this._colIndexFilePermOthers = reader.GetOrdinal("file_perm_others");
            this._colIndexFolerPermOthers = reader.GetOrdinal("foler_perm_others");
        }

        /// <summary>
        /// Moves the reader forward one row and returns it as an entity, or null when no row is
        /// left. All five columns are read with the overload that has no null flag, so this entity
        /// keeps no NotNull flags.
        /// </summary>
        public DmsPermissionStrategyDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsPermissionStrategyDataEntity entity = null;
            if (reader.Read())
            {
                // Positions are looked up only after Read succeeds, so an empty result never calls
                // GetColumnsOrdinal.
                if (this._isGotColumnsOrdinal == false)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                entity = new DmsPermissionStrategyDataEntity();
                entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFolderId);
                entity.FilePermCreator = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFilePermCreator);
                entity.FolerPermCreator = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFolerPermCreator);
                entity.FilePermOthers = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFilePermOthers);
                entity.FolerPermOthers = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFolerPermOthers);
            }

            return entity;
        }

        /// <summary>
        /// Calls MapDataEntity until it returns null. A reader with two rows gives a list of two
        /// entities, and a reader with none gives an empty list, not null.
        /// </summary>
        public List<DmsPermissionStrategyDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsPermissionStrategyDataEntity> entityList = new List<DmsPermissionStrategyDataEntity>();
            DmsPermissionStrategyDataEntity entity = null;
            entity = this.MapDataEntity(reader);
            while (entity != null)
            {
                entityList.Add(entity);
                entity = this.MapDataEntity(reader);
            }

            return entityList;
        }

        /// <summary>
        /// Inserts the row with the caller's FolderId as its key and all four permission values as
        /// plain integers; the entity is not changed afterward.
        /// </summary>
        public void Insert(DmsPermissionStrategyDataEntity entity)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_INSERT);

            mySqlDataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            mySqlDataAccess.AddInputParameter(command, "@file_perm_creator", MySqlDbType.Int32, entity.FilePermCreator);
            mySqlDataAccess.AddInputParameter(command, "@foler_perm_creator", MySqlDbType.Int32, entity.FolerPermCreator);
            mySqlDataAccess.AddInputParameter(command, "@file_perm_others", MySqlDbType.Int32, entity.FilePermOthers);
            mySqlDataAccess.AddInputParameter(command, "@foler_perm_others", MySqlDbType.Int32, entity.FolerPermOthers);

            // 返回新纪录的主键值
            mySqlDataAccess.AddReturnValueParameter(command, "@returnValue");

            mySqlDataAccess.ExecuteScalar(command);
        }

        public void DeleteByPrimaryKeys(int FolderId)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_DELETE);

            mySqlDataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, FolderId);
            mySqlDataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Deletes every row that matches whereCause, which is placed as-is after WHERE; for
        /// example "folder_id=12" removes that folder's strategy.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(string.Format("DELETE FROM dms_permissionStrategy WHERE {0}", whereCause));

            mySqlDataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// FolderId picks the existing row, and entity.FolderId becomes its key after the update;
        /// passing the same number for both leaves the key as it was.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsPermissionStrategyDataEntity entity, int FolderId)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_UPDATE);

            // @o_folder_id is the old key used only in the WHERE clause, while @folder_id on the
            // next line is the value written by SET.
            mySqlDataAccess.AddInputParameter(command, "@o_folder_id", MySqlDbType.Int32, FolderId);
            mySqlDataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            mySqlDataAccess.AddInputParameter(command, "@file_perm_creator", MySqlDbType.Int32, entity.FilePermCreator);
            mySqlDataAccess.AddInputParameter(command, "@foler_perm_creator", MySqlDbType.Int32, entity.FolerPermCreator);
            mySqlDataAccess.AddInputParameter(command, "@file_perm_others", MySqlDbType.Int32, entity.FilePermOthers);
            mySqlDataAccess.AddInputParameter(command, "@foler_perm_others", MySqlDbType.Int32, entity.FolerPermOthers);
            mySqlDataAccess.ExecuteNonQuery(command);
        }

        public DmsPermissionStrategyDataEntity SelectByPrimaryKeys(int FolderId)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            mySqlDataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, FolderId);

            DmsPermissionStrategyDataEntity entity = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                // Clears the position cache so MapDataEntity looks up positions in this reader and
                // does not reuse positions from an earlier call.
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Maps only the first matching row, even if whereCause matches several; the using block
        /// disposes the reader after that row.
        /// </summary>
        public DmsPermissionStrategyDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_permissionStrategy WHERE {0}", whereCause));

            DmsPermissionStrategyDataEntity entity = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// isSortDesc chooses between the unordered query and the one ordered by folder_id DESC.
        /// </summary>
        public List<DmsPermissionStrategyDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsPermissionStrategyDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                dataEntityList = this.MapDataEntitiesList(reader);
            }

            return dataEntityList;
        }

        /// <summary>
        /// A null or empty sortOrder leaves out ORDER BY. With whereCause "file_perm_others=0" and
        /// sortOrder "folder_id", the text becomes SELECT * FROM dms_permissionStrategy WHERE
        /// file_perm_others=0 ORDER BY folder_id. whereCause is not checked, so an empty one leaves
        /// a bare WHERE.
        /// </summary>
        public List<DmsPermissionStrategyDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();

            string sqlQuery;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sqlQuery = string.Format("SELECT * FROM dms_permissionStrategy WHERE {0}", whereCause);
            }
            else
            {
                sqlQuery = string.Format("SELECT * FROM dms_permissionStrategy WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand command = mySqlDataAccess.CreateTextCommand(sqlQuery);

            List<DmsPermissionStrategyDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                dataEntityList = this.MapDataEntitiesList(reader);
            }

            return dataEntityList;
        }

        /// <summary>
        /// Runs the given SQL unchanged and maps every row; the result set must include folder_id,
        /// file_perm_creator, foler_perm_creator, file_perm_others and foler_perm_others, because
        /// GetColumnsOrdinal looks up all five by name.
        /// </summary>
        public List<DmsPermissionStrategyDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(sql);

            List<DmsPermissionStrategyDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                dataEntityList = this.MapDataEntitiesList(reader);
            }

            return dataEntityList;
        }

        /// <summary>
        /// Builds the same filtered SELECT as SelectSingle and leaves the existence check to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_permissionStrategy WHERE {0}", whereCause));

            return mySqlDataAccess.IsExists(command);
        }

    }
}
