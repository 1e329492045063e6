/*
 * Reads and writes rows of the dms_mapNode table as DmsMapNodeDataEntity objects over MySQL. Every
 * operation gets a new MySqlDataAccess from the factory and builds a text command. It then either
 * executes the command or passes the reader to MapDataEntity, which turns one row into one entity.
 * Column positions are looked up by name on the first row read and kept in instance fields,
 * guarded by _isGotColumnsOrdinal. Every query method resets that flag before mapping, so each new
 * reader gets its own lookup. Insert writes the generated mn_id back onto the entity it was given.
 */
#region Using Directives

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

#endregion

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsMapNodeDataProvider : IDmsMapNodeDataProvider
    {
        #region Sql Constants

        private const string SQL_INSERT = "INSERT INTO dms_mapNode (user_id,mn_parentId,mn_name,mn_type,mn_data) VALUES (@user_id,@mn_parentId,@mn_name,@mn_type,@mn_data); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_mapNode WHERE mn_id=@mn_id";
        private const string SQL_UPDATE = "UPDATE dms_mapNode SET user_id=@user_id,mn_parentId=@mn_parentId,mn_name=@mn_name,mn_type=@mn_type,mn_data=@mn_data WHERE mn_id=@o_mn_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_mapNode WHERE mn_id=@mn_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_mapNode";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_mapNode ORDER BY mn_id DESC";

        #endregion

        #region Private Class Members

        /// <summary>
        /// Source of a new MySqlDataAccess for every call; the provider keeps no connection or
        /// command of its own.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// False means the column index fields below do not yet match the current reader;
        /// MapDataEntity fills them on the first row it reads and then sets this to true.
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// Position of each column in the current reader, set by GetColumnsOrdinal and reused for
        /// every later row so names are not looked up per row.
        /// </summary>
        protected int _colIndexMnId;
        protected int _colIndexUserId;
        protected int _colIndexMnParentId;
        protected int _colIndexMnName;
        protected int _colIndexMnType;
        protected int _colIndexMnData;

        #endregion

        #region Constructor

        public MySqlDmsMapNodeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Public member methods

        /// <summary>
        /// Resolves each expected column name to its position in reader; a result set lacking any
        /// of these six names makes GetOrdinal throw, which matters for SelectCustom.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            this._colIndexMnId = reader.GetOrdinal("mn_id");
            this._colIndexUserId = reader.GetOrdinal("user_id");
            this._colIndexMnParentId = reader.GetOrdinal("mn_parentId");
            this._colIndexMnName = reader.GetOrdinal("mn_name");
            this._colIndexMnType = reader.GetOrdinal("mn_type");
            this._colIndexMnData = reader.GetOrdinal("mn_data");
        }

        /// <summary>
        /// Advances reader by one row and maps it, returning null once no row is left, which is how
        /// MapDataEntitiesList knows to stop. Ordinals are fetched only after Read succeeds, so an
        /// empty result never touches them.
        /// </summary>
        public DmsMapNodeDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsMapNodeDataEntity entity = null;
            if (reader.Read())
            {
                if (!this._isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                entity = new DmsMapNodeDataEntity();
                entity.MnId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnId);
                entity.UserId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexUserId);
                entity.MnParentId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnParentId);
                entity.MnName = MySqlDataReaderHelper.GetString(reader, this._colIndexMnName);
                entity.MnType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnType);
                entity.MnData = MySqlDataReaderHelper.GetString(reader, this._colIndexMnData);
            }

            return entity;
        }

        /// <summary>
        /// Calls MapDataEntity until it returns null, collecting one entity per row in reader
        /// order; an empty result gives an empty list, not null.
        /// </summary>
        public List<DmsMapNodeDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsMapNodeDataEntity> entities = new List<DmsMapNodeDataEntity>();
            DmsMapNodeDataEntity tmpEntity = null;

            for (tmpEntity = MapDataEntity(reader); tmpEntity != null; tmpEntity = MapDataEntity(reader))
            {
                entities.Add(tmpEntity);
            }

            return entities;
        }

        /// <summary>
        /// Inserts entity as a new row and, when the scalar result is not null, sets entity.MnId to
        /// it; otherwise MnId keeps whatever value it had.
        /// </summary>
        public void Insert(DmsMapNodeDataEntity entity)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_INSERT);
            access.AddInputParameter(dbCommand, "@user_id", MySqlDbType.Int32, entity.UserId);
            access.AddInputParameter(dbCommand, "@mn_parentId", MySqlDbType.Int32, entity.MnParentId);
            access.AddInputParameter(dbCommand, "@mn_name", MySqlDbType.VarChar, entity.MnName);
            access.AddInputParameter(dbCommand, "@mn_type", MySqlDbType.Int32, entity.MnType);
            access.AddInputParameter(dbCommand, "@mn_data", MySqlDbType.VarChar, entity.MnData);
            access.AddReturnValueParameter(dbCommand, "@returnValue");

            // Convert.ToInt32 turns the returned object, whatever its numeric type, into an int.
            object identity = access.ExecuteScalar(dbCommand);
            if (identity != null)
            {
                entity.MnId = System.Convert.ToInt32(identity);
            }
        }

        /// <summary>
        /// Deletes the row whose mn_id equals MnId; when no row matches, nothing is deleted.
        /// </summary>
        public void DeleteByPrimaryKeys(int MnId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_DELETE);
            access.AddInputParameter(dbCommand, "@mn_id", MySqlDbType.Int32, MnId);

            access.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// whereCause is placed after WHERE as literal SQL text, so it must be a complete condition
        /// on dms_mapNode columns, for example "user_id=5".
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = string.Format("DELETE FROM dms_mapNode WHERE {0}", whereCause);
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);

            access.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Overwrites all five non-key columns of the row with mn_id = MnId from entity;
        /// entity.MnId is not read here.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsMapNodeDataEntity entity, int MnId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_UPDATE);
            access.AddInputParameter(dbCommand, "@o_mn_id", MySqlDbType.Int32, MnId);
            access.AddInputParameter(dbCommand, "@user_id", MySqlDbType.Int32, entity.UserId);
            access.AddInputParameter(dbCommand, "@mn_parentId", MySqlDbType.Int32, entity.MnParentId);
            access.AddInputParameter(dbCommand, "@mn_name", MySqlDbType.VarChar, entity.MnName);
            access.AddInputParameter(dbCommand, "@mn_type", MySqlDbType.Int32, entity.MnType);
            access.AddInputParameter(dbCommand, "@mn_data", MySqlDbType.VarChar, entity.MnData);

            access.ExecuteNonQuery(dbCommand);
        }

        public DmsMapNodeDataEntity SelectByPrimaryKeys(int MnId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            access.AddInputParameter(dbCommand, "@mn_id", MySqlDbType.Int32, MnId);

            DmsMapNodeDataEntity entity = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                // Reset so that MapDataEntity resolves ordinals against this new reader instead of
                // reusing those from an earlier query.
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(dataReader);
            }

            return entity;
        }

        /// <summary>
        /// Maps only the first row the condition returns; further rows stay unread and are dropped
        /// when the reader closes. Returns null when nothing matches.
        /// </summary>
        public DmsMapNodeDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = string.Format("SELECT * FROM dms_mapNode WHERE {0}", whereCause);
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);

            DmsMapNodeDataEntity entity = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(dataReader);
            }

            return entity;
        }

        /// <summary>
        /// With isSortDesc false the query has no ORDER BY, so row order is whatever the database
        /// returns.
        /// </summary>
        public List<DmsMapNodeDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsMapNodeDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }

            return entities;
        }

        /// <summary>
        /// A null or empty sortOrder drops the ORDER BY clause. For example, whereCause "user_id=5"
        /// with sortOrder "mn_name" gives SELECT * FROM dms_mapNode WHERE user_id=5 ORDER BY
        /// mn_name.
        /// </summary>
        public List<DmsMapNodeDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();

            string tmpSql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                tmpSql = string.Format("SELECT * FROM dms_mapNode WHERE {0}", whereCause);
            }
            else
            {
                tmpSql = string.Format("SELECT * FROM dms_mapNode WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);

            List<DmsMapNodeDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }

            return entities;
        }

        /// <summary>
        /// Runs sql as given and maps its rows, so the result set must include all six columns read
        /// by GetColumnsOrdinal.
        /// </summary>
        public List<DmsMapNodeDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(sql);

            List<DmsMapNodeDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }
            return entities;
        }

        /// <summary>
        /// Builds a SELECT with the given condition and leaves the existence test to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = string.Format("SELECT * FROM dms_mapNode WHERE {0}", whereCause);
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);
            return access.IsExists(dbCommand);
        }

        #endregion
    }
}
