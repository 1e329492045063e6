/*
 * Maps rows of the dms_pluginInstallLog MySQL table to DmsPluginInstallLogDataEntity objects and
 * back. Every public operation asks the factory for a fresh MySqlDataAccess, builds a text command
 * and executes it. The command comes either from a fixed SQL constant or from clause text the
 * caller supplies. Rows are located by the combination of install IP, target version and plugin
 * type, while the id column is filled in by the database on insert. Reads go through
 * MapDataEntity, which caches column positions in instance fields on the first row. Each select
 * method clears that cache first, so positions are looked up again for its own result set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsPluginInstallLogDataProvider : IDmsPluginInstallLogDataProvider
    {
        #region SQLiteHelper


        private const string SQL_INSERT = "INSERT INTO dms_pluginInstallLog (install_IpAdress,target_Version,plugin_type,install_status,install_remark,before_installTime,last_installTime) VALUES (@install_IpAdress,@target_Version,@plugin_type,@install_status,@install_remark,@before_installTime,@last_installTime); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_pluginInstallLog WHERE install_IpAdress=@install_IpAdress AND target_Version=@target_Version AND plugin_type=@plugin_type";
        /// <summary>
        /// The three key columns appear both in SET and in WHERE with the same parameters, so they
        /// are rewritten with their existing values and only the other four columns can change.
        /// </summary>
        private const string SQL_UPDATE = "UPDATE dms_pluginInstallLog SET install_IpAdress=@install_IpAdress,target_Version=@target_Version,plugin_type=@plugin_type,install_status=@install_status,install_remark=@install_remark,before_installTime=@before_installTime,last_installTime=@last_installTime WHERE  install_IpAdress=@install_IpAdress AND target_Version=@target_Version AND plugin_type=@plugin_type";

        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_pluginInstallLog WHERE install_IpAdress=@install_IpAdress AND target_Version=@target_Version AND plugin_type=@plugin_type";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_pluginInstallLog";
        /// <summary>
        /// Newest-first listing, ordered on the id column the database assigns at insert.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_pluginInstallLog ORDER BY id DESC";


        /// <summary>
        /// Source of a new MySqlDataAccess for every call; no other field in this class holds a
        /// connection or command.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsPluginInstallLogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Set once the column positions below have been read for the current result set. Each
        /// select method resets it to false before mapping, so positions from an earlier query,
        /// whose column order may differ, are not reused.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexId;
        protected int _colIndexInstallIpAdress;
        protected int _colIndexTargetVersion;
        protected int _colIndexPluginType;
        protected int _colIndexInstallStatus;
        protected int _colIndexInstallRemark;
        protected int _colIndexBeforeInstallTime;
        protected int _colIndexLastInstallTime;
        /// <summary>
        /// Looks up each of the eight expected columns by name. A result set missing any of them
        /// fails here, so queries passed to SelectCustom must return all eight columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {

            _colIndexId = reader.GetOrdinal("id");
            _colIndexInstallIpAdress = reader.GetOrdinal("install_IpAdress");
            _colIndexTargetVersion = reader.GetOrdinal("target_Version");
            _colIndexPluginType = reader.GetOrdinal("plugin_type");
            _colIndexInstallStatus = reader.GetOrdinal("install_status");
            _colIndexInstallRemark = reader.GetOrdinal("install_remark");
            _colIndexBeforeInstallTime = reader.GetOrdinal("before_installTime");
            _colIndexLastInstallTime = reader.GetOrdinal("last_installTime");
        }


        /// <summary>
        /// Advances the reader by one row and builds an entity from it, or returns null once the
        /// reader has no more rows. Callers loop until they get null to read a whole result set.
        /// Column positions come from the cached fields, which are fetched on the first row only.
        /// </summary>
        public DmsPluginInstallLogDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsPluginInstallLogDataEntity entity = null;

            if (reader.Read())
            {
                //first mapping
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsPluginInstallLogDataEntity();
                entity.Id = MySqlDataReaderHelper.GetInt32(reader, _colIndexId);
                entity.InstallIpAdress = MySqlDataReaderHelper.GetString(reader, _colIndexInstallIpAdress);
                entity.TargetVersion = MySqlDataReaderHelper.GetString(reader, _colIndexTargetVersion);
                entity.PluginType = MySqlDataReaderHelper.GetInt32(reader, _colIndexPluginType);
                entity.InstallStatus = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstallStatus);
                entity.InstallRemark = MySqlDataReaderHelper.GetString(reader, _colIndexInstallRemark);
                entity.BeforeInstallTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexBeforeInstallTime);
                bool lastInstallTimeNotNull;
                entity.LastInstallTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexLastInstallTime, out lastInstallTimeNotNull);
                entity.LastInstallTimeNotNull = !lastInstallTimeNotNull;
            }

            return entity;
        }



        /// <summary>
        /// Calls MapDataEntity until it returns null, so an empty result set gives an empty list
        /// rather than null. For example, with three rows, three entities are added and the fourth
        /// call ends the loop.
        /// </summary>
        public List<DmsPluginInstallLogDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsPluginInstallLogDataEntity> collection = new List<DmsPluginInstallLogDataEntity>();

            DmsPluginInstallLogDataEntity entity;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                collection.Add(entity);
                entity = MapDataEntity(reader);
            }

            return collection;
        }



        /// <summary>
        /// Writes every column except id, then stores the identity returned by the second statement
        /// of SQL_INSERT into entity.Id, so the caller's object carries its database id afterwards.
        /// </summary>
        public void Insert(DmsPluginInstallLogDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            dataAccess.AddInputParameter(cmd, "@install_IpAdress", MySqlDbType.VarChar, entity.InstallIpAdress);
            dataAccess.AddInputParameter(cmd, "@target_Version", MySqlDbType.VarChar, entity.TargetVersion);
            dataAccess.AddInputParameter(cmd, "@plugin_type", MySqlDbType.Int32, entity.PluginType);
            dataAccess.AddInputParameter(cmd, "@install_status", MySqlDbType.Int32, entity.InstallStatus);
            dataAccess.AddInputParameter(cmd, "@install_remark", MySqlDbType.VarChar, entity.InstallRemark);
            dataAccess.AddInputParameter(cmd, "@before_installTime", MySqlDbType.DateTime, entity.BeforeInstallTime);
            dataAccess.AddInputParameter(cmd, "@last_installTime", MySqlDbType.DateTime, entity.LastInstallTime, entity.LastInstallTimeNotNull);
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            object ret = dataAccess.ExecuteScalar(cmd);
            // When no scalar comes back, entity.Id keeps whatever value it had before the call.
            if (ret != null)
            {
                entity.Id = Convert.ToInt32(ret);
            }
        }

        /// <summary>
        /// Removes every row matching the three key values. The affected-row count is not returned,
        /// so callers cannot tell whether anything was deleted.
        /// </summary>
        public void DeleteByPrimaryKeys(string installIpAdress, string targetVersion, int pluginType)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
            dataAccess.AddInputParameter(cmd, "@install_IpAdress", MySqlDbType.VarChar, installIpAdress);
            dataAccess.AddInputParameter(cmd, "@target_Version", MySqlDbType.VarChar, targetVersion);
            dataAccess.AddInputParameter(cmd, "@plugin_type", MySqlDbType.Int32, pluginType);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// The given text is appended as-is after WHERE, so it must be a complete MySQL condition
        /// over this table's columns, for example install_status=2.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_pluginInstallLog WHERE " + whereCause);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Finds the row by the entity's three key values and overwrites status, remark and both
        /// times; the entity's Id is not used to find the row.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsPluginInstallLogDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            dataAccess.AddInputParameter(cmd, "@install_IpAdress", MySqlDbType.VarChar, entity.InstallIpAdress);
            dataAccess.AddInputParameter(cmd, "@target_Version", MySqlDbType.VarChar, entity.TargetVersion);
            dataAccess.AddInputParameter(cmd, "@plugin_type", MySqlDbType.Int32, entity.PluginType);
            dataAccess.AddInputParameter(cmd, "@install_status", MySqlDbType.Int32, entity.InstallStatus);
            dataAccess.AddInputParameter(cmd, "@install_remark", MySqlDbType.VarChar, entity.InstallRemark);
            dataAccess.AddInputParameter(cmd, "@before_installTime", MySqlDbType.DateTime, entity.BeforeInstallTime);
            dataAccess.AddInputParameter(cmd, "@last_installTime", MySqlDbType.DateTime, entity.LastInstallTime, entity.LastInstallTimeNotNull);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Returns the first matching row, or null if none match. Any further matches are ignored
        /// because MapDataEntity is called only once.
        /// </summary>
        public DmsPluginInstallLogDataEntity SelectByPrimaryKeys(string installIpAdress, string targetVersion, int pluginType)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(cmd, "@install_IpAdress", MySqlDbType.VarChar, installIpAdress);
            dataAccess.AddInputParameter(cmd, "@target_Version", MySqlDbType.VarChar, targetVersion);
            dataAccess.AddInputParameter(cmd, "@plugin_type", MySqlDbType.Int32, pluginType);

            DmsPluginInstallLogDataEntity entity = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Cleared so that positions are read from this reader's own columns on its first
                // row.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }


        /// <summary>
        /// Uses the same single-row mapping as SelectByPrimaryKeys, but the condition is caller
        /// text appended after WHERE. With several matches, only the first row the server returns
        /// is used.
        /// </summary>
        public DmsPluginInstallLogDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_pluginInstallLog WHERE " + whereCause);

            DmsPluginInstallLogDataEntity entity = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }



        /// <summary>
        /// Without isSortDesc no ORDER BY is sent, so rows come back in whatever order MySQL
        /// returns them.
        /// </summary>
        public List<DmsPluginInstallLogDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsPluginInstallLogDataEntity> collection = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                collection = MapDataEntitiesList(reader);
            }

            return collection;
        }




        /// <summary>
        /// Builds the query by concatenation, and a null or empty sortOrder drops the ORDER BY. For
        /// whereCause install_status=1 and sortOrder id DESC, the text becomes SELECT * FROM
        /// dms_pluginInstallLog WHERE install_status=1 ORDER BY id DESC.
        /// </summary>
        public List<DmsPluginInstallLogDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string sql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_pluginInstallLog WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_pluginInstallLog WHERE " + whereCause + " ORDER BY " + sortOrder;
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsPluginInstallLogDataEntity> collection = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                collection = MapDataEntitiesList(reader);
            }

            return collection;
        }

        /// <summary>
        /// Runs a complete caller-supplied statement and maps its rows. The result must include all
        /// eight columns read by GetColumnsOrdinal, but they may appear in any order because
        /// positions are looked up by name.
        /// </summary>
        public List<DmsPluginInstallLogDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsPluginInstallLogDataEntity> collection = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                collection = MapDataEntitiesList(reader);
            }

            return collection;
        }

        /// <summary>
        /// Wraps the condition in a SELECT * on this table and leaves the yes-or-no answer to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_pluginInstallLog WHERE " + whereCause);

            return dataAccess.IsExists(cmd);
        }
        #endregion
    }
}
