/*
 * Reads and writes rows of the dms_mapNodeMember table, each linking a node id (mn_id) to a member
 * type, member id and permission value, all held as ints. Each method asks the factory for a fresh
 * MySqlDataAccess and builds a text command. It then either executes the command or hands the
 * reader to MapDataEntity or MapDataEntitiesList. Column positions are cached in instance fields
 * the first time a row is mapped, and every select method clears _isGotColumnsOrdinal first so the
 * cache matches the reader it is about to use. Besides the primary-key and raw-condition
 * operations, DeleteByMnId and SelectByMnId act on all member rows of one node through a bound
 * mn_id parameter.
 */
#region Using Directives

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

#endregion

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsMapNodeMemberDataProvider : IDmsMapNodeMemberDataProvider
    {
        #region Sql Constants

        private const string SQL_INSERT = "INSERT INTO dms_mapNodeMember (mn_id,mnm_memberType,mnm_memberId,mnm_permission) VALUES (@mn_id,@mnm_memberType,@mnm_memberId,@mnm_permission); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_mapNodeMember WHERE mnm_id=@mnm_id";
        private const string SQL_UPDATE = "UPDATE dms_mapNodeMember SET mn_id=@mn_id,mnm_memberType=@mnm_memberType,mnm_memberId=@mnm_memberId,mnm_permission=@mnm_permission WHERE mnm_id=@o_mnm_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_mapNodeMember WHERE mnm_id=@mnm_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_mapNodeMember";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_mapNodeMember ORDER BY mnm_id DESC";

        #endregion

        #region Private Class Members

        /// <summary>
        /// Each call creates its own MySqlDataAccess from this factory.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Guards the ordinal fields: when false, the next mapped row first refreshes them from its
        /// reader.
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// Column positions from the most recent reader, valid only after GetColumnsOrdinal has run
        /// for that reader.
        /// </summary>
        protected int _colIndexMnmId;
        protected int _colIndexMnId;
        protected int _colIndexMnmMemberType;
        protected int _colIndexMnmMemberId;
        protected int _colIndexMnmPermission;

        #endregion

        #region Constructor

        public MySqlDmsMapNodeMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Public member methods

        /// <summary>
        /// Looks up all five column names once; a result set missing any of them makes GetOrdinal
        /// throw before any entity is built.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            this._colIndexMnmId = reader.GetOrdinal("mnm_id");
            this._colIndexMnId = reader.GetOrdinal("mn_id");
            this._colIndexMnmMemberType = reader.GetOrdinal("mnm_memberType");
            this._colIndexMnmMemberId = reader.GetOrdinal("mnm_memberId");
            this._colIndexMnmPermission = reader.GetOrdinal("mnm_permission");
        }

        /// <summary>
        /// Reads the next row and returns it as an entity, or null when the reader is exhausted.
        /// The ordinal lookup sits inside the Read branch, so it runs against a positioned row and
        /// is skipped entirely for empty results.
        /// </summary>
        public DmsMapNodeMemberDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsMapNodeMemberDataEntity entity = null;
            if (reader.Read())
            {
                if (!this._isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                entity = new DmsMapNodeMemberDataEntity();
                entity.MnmId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnmId);
                entity.MnId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnId);
                entity.MnmMemberType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnmMemberType);
                entity.MnmMemberId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnmMemberId);
                entity.MnmPermission = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMnmPermission);
            }

            return entity;
        }

        /// <summary>
        /// Repeats MapDataEntity until it returns null, so the list holds one entity per row in the
        /// order read; no rows gives an empty list.
        /// </summary>
        public List<DmsMapNodeMemberDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsMapNodeMemberDataEntity> entities = new List<DmsMapNodeMemberDataEntity>();
            DmsMapNodeMemberDataEntity tmpEntity = null;

            for (tmpEntity = MapDataEntity(reader); tmpEntity != null; tmpEntity = MapDataEntity(reader))
            {
                entities.Add(tmpEntity);
            }

            return entities;
        }

        /// <summary>
        /// Inserts the row and copies the returned identity into entity.MnmId; a null scalar leaves
        /// MnmId as it was.
        /// </summary>
        public void Insert(DmsMapNodeMemberDataEntity entity)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_INSERT);
            access.AddInputParameter(dbCommand, "@mn_id", MySqlDbType.Int32, entity.MnId);
            access.AddInputParameter(dbCommand, "@mnm_memberType", MySqlDbType.Int32, entity.MnmMemberType);
            access.AddInputParameter(dbCommand, "@mnm_memberId", MySqlDbType.Int32, entity.MnmMemberId);
            access.AddInputParameter(dbCommand, "@mnm_permission", MySqlDbType.Int32, entity.MnmPermission);
            access.AddReturnValueParameter(dbCommand, "@returnValue");

            // Convert.ToInt32 converts the boxed identity whatever numeric type it arrives as; a
            // value above int.MaxValue would make it throw an OverflowException.
            object identity = access.ExecuteScalar(dbCommand);
            if (identity != null)
            {
                entity.MnmId = System.Convert.ToInt32(identity);
            }
        }

        /// <summary>
        /// Removes the single member row keyed by MnmId; when nothing matches, nothing is deleted.
        /// </summary>
        public void DeleteByPrimaryKeys(int MnmId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_DELETE);
            access.AddInputParameter(dbCommand, "@mnm_id", MySqlDbType.Int32, MnmId);

            access.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// whereCause is inserted after WHERE as literal SQL, so an empty string leaves a bare
        /// WHERE that MySQL rejects as a syntax error.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = string.Format("DELETE FROM dms_mapNodeMember WHERE {0}", whereCause);
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);

            access.ExecuteNonQuery(dbCommand);
        }
		
		/// <summary>
		/// Removes every member row of node MnId, unlike DeleteByPrimaryKeys, which removes one
		/// row; the id is bound as a parameter rather than formatted into the text.
		/// </summary>
		public void DeleteByMnId(int MnId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = "DELETE FROM dms_mapNodeMember WHERE mn_id = @mn_id";
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);
            
			access.AddInputParameter(dbCommand, "@mn_id", MySqlDbType.Int32, MnId);

            access.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Rewrites all non-key columns of the row whose mnm_id is MnmId; entity.MnmId is ignored.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsMapNodeMemberDataEntity entity, int MnmId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_UPDATE);
            access.AddInputParameter(dbCommand, "@o_mnm_id", MySqlDbType.Int32, MnmId);
            access.AddInputParameter(dbCommand, "@mn_id", MySqlDbType.Int32, entity.MnId);
            access.AddInputParameter(dbCommand, "@mnm_memberType", MySqlDbType.Int32, entity.MnmMemberType);
            access.AddInputParameter(dbCommand, "@mnm_memberId", MySqlDbType.Int32, entity.MnmMemberId);
            access.AddInputParameter(dbCommand, "@mnm_permission", MySqlDbType.Int32, entity.MnmPermission);

            access.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Returns the member row for MnmId, or null when none exists.
        /// </summary>
        public DmsMapNodeMemberDataEntity SelectByPrimaryKeys(int MnmId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            access.AddInputParameter(dbCommand, "@mnm_id", MySqlDbType.Int32, MnmId);

            DmsMapNodeMemberDataEntity entity = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                // Cleared before mapping so that cached ordinals from a previous reader are not
                // applied to this one.
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(dataReader);
            }

            return entity;
        }

        /// <summary>
        /// Only the first matching row is mapped and returned; the others are discarded when the
        /// reader is disposed. Returns null if the condition matches no row.
        /// </summary>
        public DmsMapNodeMemberDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = string.Format("SELECT * FROM dms_mapNodeMember WHERE {0}", whereCause);
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);

            DmsMapNodeMemberDataEntity entity = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(dataReader);
            }

            return entity;
        }

        /// <summary>
        /// With isSortDesc true, rows come back ordered by mnm_id descending; with false, no ORDER
        /// BY is sent and the order is left to the database.
        /// </summary>
        public List<DmsMapNodeMemberDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsMapNodeMemberDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }

            return entities;
        }

        /// <summary>
        /// sortOrder is appended after ORDER BY only when it is non-empty. For example, whereCause
        /// "mn_id=3" and sortOrder "mnm_memberType" yield SELECT * FROM dms_mapNodeMember WHERE
        /// mn_id=3 ORDER BY mnm_memberType; with sortOrder null, the ORDER BY part is omitted.
        /// </summary>
        public List<DmsMapNodeMemberDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();

            string tmpSql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                tmpSql = string.Format("SELECT * FROM dms_mapNodeMember WHERE {0}", whereCause);
            }
            else
            {
                tmpSql = string.Format("SELECT * FROM dms_mapNodeMember WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);

            List<DmsMapNodeMemberDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }

            return entities;
        }
		
		/// <summary>
		/// Returns all member rows of node MnId as a list, empty when the node has none; mn_id is
		/// passed as a bound parameter.
		/// </summary>
		public List<DmsMapNodeMemberDataEntity> SelectByMnId(int MnId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = "SELECT * FROM dms_mapNodeMember WHERE mn_id = @mn_id";
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);
            
			access.AddInputParameter(dbCommand, "@mn_id", MySqlDbType.Int32, MnId);

            List<DmsMapNodeMemberDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }

            return entities;
        }

        /// <summary>
        /// Executes sql unchanged; the result must contain columns named as in GetColumnsOrdinal,
        /// and any extra columns are ignored.
        /// </summary>
        public List<DmsMapNodeMemberDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = access.CreateTextCommand(sql);

            List<DmsMapNodeMemberDataEntity> entities = null;
            using (MySqlDataReader dataReader = access.ExecuteReader(dbCommand))
            {
                this._isGotColumnsOrdinal = false;
                entities = this.MapDataEntitiesList(dataReader);
            }
            return entities;
        }

        /// <summary>
        /// Wraps the condition in a SELECT on dms_mapNodeMember and returns what
        /// MySqlDataAccess.IsExists reports for it.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string tmpSql = string.Format("SELECT * FROM dms_mapNodeMember WHERE {0}", whereCause);
            MySqlCommand dbCommand = access.CreateTextCommand(tmpSql);
            return access.IsExists(dbCommand);
        }

        #endregion
    }
}
