/*
 * Maps the dms_announcement table to DmsAnnouncementDataEntity objects and back, with one method
 * for each insert, update, delete and select form. Every method gets its own MySqlDataAccess from
 * the factory, builds a text command, binds typed parameters where the statement uses them, and
 * runs it. Select methods pass the open reader to MapDataEntity or MapDataEntitiesList. These look
 * up the column ordinals once per result set and then copy each row into a new entity. The ordinal
 * cache and its flag are instance fields, so each select clears the flag before mapping, and all
 * calls on one instance share that state. Methods that take whereCause, sortOrder or sql put the
 * caller's text into the statement as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess; 

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsAnnouncementDataProvider : IDmsAnnouncementDataProvider
    {
        #region SQL Template

        private const string SQL_INSERT = "INSERT INTO dms_announcement (instance_id,anc_title,anc_content,anc_createTime) VALUES (@instance_id,@anc_title,@anc_content,@anc_createTime); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_announcement WHERE anc_id=@anc_id";
        private const string SQL_UPDATE = "UPDATE dms_announcement SET instance_id=@instance_id,anc_title=@anc_title,anc_content=@anc_content,anc_createTime=@anc_createTime WHERE anc_id=@o_anc_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_announcement WHERE anc_id=@anc_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_announcement";
        /// <summary>
        /// Same rows as SQL_SELECT_ALL but ordered newest id first; SelectAll(true) uses it.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_announcement ORDER BY anc_id DESC";

        #endregion

        #region Private & Protected Members

        /// <summary>
        /// Set once in the constructor and used by every method to create a new MySqlDataAccess for
        /// each call.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// True once the _colIndex fields hold ordinals for the reader being mapped; each select
        /// sets it to false before mapping, so a new result set's layout is read again.
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// Column positions looked up by name from the reader, so SELECT * maps correctly whatever
        /// order the table's columns are in.
        /// </summary>
        protected int _colIndexAncId;
        protected int _colIndexInstanceId;
        protected int _colIndexAncTitle;
        protected int _colIndexAncContent;
        protected int _colIndexAncCreateTime;

        #endregion

        #region Construction

        public MySqlDmsAnnouncementDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Map DataEntity

        /// <summary>
        /// Looks up all five mapped columns by name; if the result set lacks any of them,
        /// GetOrdinal throws, so every query fed to the mappers must return all five.
        /// </summary>
        public void GetColumnsOrdinal(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            _colIndexAncId = reader.GetOrdinal("anc_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexAncTitle = reader.GetOrdinal("anc_title");
            _colIndexAncContent = reader.GetOrdinal("anc_content");
            _colIndexAncCreateTime = reader.GetOrdinal("anc_createTime");
        }

        /// <summary>
        /// Advances the reader by one row and returns that row as a new entity, or null when no row
        /// is left; ordinals are fetched only on the first row read while the flag is false.
        /// </summary>
        public DmsAnnouncementDataEntity MapDataEntity(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            DmsAnnouncementDataEntity entity = null;
            if (reader.Read())
            {
                if(!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsAnnouncementDataEntity();
                // Values are read by the cached positions through MySqlDataReaderHelper rather
                // than by column name.
                entity.AncId = MySqlDataReaderHelper.GetInt32(reader, _colIndexAncId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.AncTitle = MySqlDataReaderHelper.GetString(reader, _colIndexAncTitle);
                entity.AncContent = MySqlDataReaderHelper.GetString(reader, _colIndexAncContent);
                entity.AncCreateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexAncCreateTime); 
            }
            return entity;
        }

        /// <summary>
        /// Calls MapDataEntity until it returns null, so a reader with three rows takes four calls
        /// and gives three entities; an empty result gives an empty list, never null.
        /// </summary>
        public List<DmsAnnouncementDataEntity> MapDataEntitiesList(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            List<DmsAnnouncementDataEntity> entities = new List<DmsAnnouncementDataEntity>();
            DmsAnnouncementDataEntity entity = null;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entities.Add(entity);
                entity = MapDataEntity(reader);
            }
            return entities;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Binds every column except anc_id and then writes the new id back into entity.AncId; if
        /// the scalar comes back null, the entity's id is left as it was.
        /// </summary>
        public void Insert(DmsAnnouncementDataEntity entity)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);

            da.AddInputParameter(cmd, "@instance_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.InstanceId);
            da.AddInputParameter(cmd, "@anc_title", MySql.Data.MySqlClient.MySqlDbType.VarString, entity.AncTitle);
            da.AddInputParameter(cmd, "@anc_content", MySql.Data.MySqlClient.MySqlDbType.Text, entity.AncContent);
            da.AddInputParameter(cmd, "@anc_createTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.AncCreateTime);

            da.AddReturnValueParameter(cmd, "@returnValue");	
            // The scalar read here is what the second statement of SQL_INSERT, SELECT @@IDENTITY,
            // returns.
            object objID = da.ExecuteScalar(cmd);
            if (objID != null)
            {
                // Convert.ToInt32 accepts whatever numeric type the identity value arrives as,
                // where a direct cast would need a boxed Int32.
                entity.AncId = Convert.ToInt32(objID);
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the row with this anc_id; an id that matches no row deletes nothing.
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 AncId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);

            da.AddInputParameter(cmd, "@anc_id", MySql.Data.MySqlClient.MySqlDbType.Int32, AncId);

            da.ExecuteNonQuery(cmd); 
        }

        /// <summary>
        /// whereCause is placed as given after WHERE, so it must be a complete SQL condition; for
        /// example "instance_id=7" removes every announcement of instance 7.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = string.Format("DELETE FROM dms_announcement WHERE {0}", whereCause);

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);
            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Removes every announcement that belongs to one instance_id, with the id bound as a
        /// parameter instead of formatted into the text.
        /// </summary>
        public void DeleteByInstanceId(int InstanceId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = "DELETE FROM dms_announcement WHERE instance_id = @instance_id";

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);
            da.AddInputParameter(cmd, "@instance_id", MySql.Data.MySqlClient.MySqlDbType.Int32, InstanceId);

            da.ExecuteNonQuery(cmd);
        }

        #endregion

        #region Update

        /// <summary>
        /// Overwrites all non-key columns of the row whose anc_id equals the AncId argument;
        /// entity.AncId is never read, so only the argument chooses the target row.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsAnnouncementDataEntity entity, Int32 AncId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);

            da.AddInputParameter(cmd, "@o_anc_id", MySql.Data.MySqlClient.MySqlDbType.Int32, AncId);

            da.AddInputParameter(cmd, "@instance_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.InstanceId);
            da.AddInputParameter(cmd, "@anc_title", MySql.Data.MySqlClient.MySqlDbType.VarString, entity.AncTitle);
            da.AddInputParameter(cmd, "@anc_content", MySql.Data.MySqlClient.MySqlDbType.Text, entity.AncContent);
            da.AddInputParameter(cmd, "@anc_createTime", MySql.Data.MySqlClient.MySqlDbType.DateTime, entity.AncCreateTime);

            da.ExecuteNonQuery(cmd);

        }

        #endregion

        #region Select

        #region SelectByPrimaryKeys

        /// <summary>
        /// Returns the row with this anc_id, or null when none matches, because MapDataEntity
        /// returns null on a reader with no rows.
        /// </summary>
        public DmsAnnouncementDataEntity SelectByPrimaryKeys(Int32 AncId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            da.AddInputParameter(cmd, "@anc_id", MySql.Data.MySqlClient.MySqlDbType.Int32, AncId);


            DmsAnnouncementDataEntity entity = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                // Cleared before mapping so the ordinals come from this reader and not from an
                // earlier query's result set.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        #endregion

        #region SelectSingle

		/// <summary>
		/// Maps only the first row that matches the caller's condition; any further matching rows
		/// are left unread, and null is returned when nothing matches.
		/// </summary>
		public DmsAnnouncementDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = string.Format("SELECT * FROM dms_announcement WHERE {0}", whereCause);

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            DmsAnnouncementDataEntity entity = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// With isSortDesc true the rows come ordered by anc_id descending; with false the query
        /// sets no order.
        /// </summary>
        public List<DmsAnnouncementDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
            MySql.Data.MySqlClient.MySqlCommand cmd;
            if (isSortDesc)
            {
                // The command text is chosen before the reader opens, so both branches share the
                // same mapping path below.
                cmd = da.CreateTextCommand(SQL_SELECT_ALL_DESC); 
            }
            else
            {
                cmd = da.CreateTextCommand(SQL_SELECT_ALL );
            }

            List<DmsAnnouncementDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        #endregion

        #region Select

        /// <summary>
        /// A null or empty sortOrder drops the ORDER BY clause; for example whereCause
        /// "instance_id=5" with sortOrder "anc_id DESC" gives "SELECT * FROM dms_announcement WHERE
        /// instance_id=5 ORDER BY anc_id DESC".
        /// </summary>
        public List<DmsAnnouncementDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
             
            string sql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_announcement WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_announcement WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsAnnouncementDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }

            return entities;
        }

        /// <summary>
        /// Returns all announcements of one instance, with the id bound as a parameter; the list is
        /// empty when the instance has none.
        /// </summary>
        public List<DmsAnnouncementDataEntity> SelectByInstanceId(int InstanceId)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = "SELECT * FROM dms_announcement WHERE instance_id = @instance_id";

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);
            da.AddInputParameter(cmd, "@instance_id", MySql.Data.MySqlClient.MySqlDbType.Int32, InstanceId);

            List<DmsAnnouncementDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        // custom

        public List<DmsAnnouncementDataEntity> SelectCustom(string sql)
        {
            // Runs the caller's full SQL text and maps every row, so the query must return anc_id,
            // instance_id, anc_title, anc_content and anc_createTime under those names, or
            // GetColumnsOrdinal throws.
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            List<DmsAnnouncementDataEntity> entities = null;
            using (MySql.Data.MySqlClient.MySqlDataReader reader = da.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        #endregion

        #region IsExists

        /// <summary>
        /// Builds SELECT * with the caller's condition and returns whatever da.IsExists reports for
        /// that command; no rows are mapped here.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

            string sql = string.Format("SELECT * FROM dms_announcement WHERE {0}", whereCause);

            MySql.Data.MySqlClient.MySqlCommand cmd = da.CreateTextCommand(sql);

            return da.IsExists(cmd);
        }

        #endregion

        #endregion
    }
}
