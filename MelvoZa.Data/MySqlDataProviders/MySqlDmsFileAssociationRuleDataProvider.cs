/*
 * Stores and reads pairs of rule id and file id in dms_fileAssociationRule using literal SQL
 * commands, with the two columns together identifying a row. Every database operation obtains a
 * data-access object from the factory. It then executes a command or hands the open reader to the
 * mapping methods, which turn rows into entities one at a time. Column positions live in instance
 * fields behind _isGotColumnsOrdinal, and each mapping select clears that flag so the positions
 * are refreshed from the reader it is about to map. Besides the pair-keyed operations, rows can be
 * listed or deleted for a whole rule, and several methods accept SQL written by the caller.
 */
using MelvoZa.Data.DataProviders;
using System;
using System.Collections.Generic;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileAssociationRuleDataProvider : IDmsFileAssociationRuleDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO dms_fileAssociationRule (rule_id,file_id) VALUES (@rule_id,@file_id); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_fileAssociationRule WHERE rule_id=@rule_id AND file_id=@file_id";
        private const string SQL_UPDATE = "UPDATE dms_fileAssociationRule SET rule_id=@rule_id,file_id=@file_id WHERE rule_id=@o_rule_id AND file_id=@o_file_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileAssociationRule WHERE rule_id=@rule_id AND file_id=@file_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileAssociationRule";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileAssociationRule ORDER BY rule_id DESC,file_id DESC";
        
        protected DataProviderFactory _dataProviderFactory;

        #region Constructor
		public MySqlDmsFileAssociationRuleDataProvider(DataProviderFactory dataProviderFactory)
		{
            _dataProviderFactory = dataProviderFactory;
		}
		#endregion

        /// <summary>
        /// True once the two ordinal fields below match the reader currently being mapped. Any
        /// select on this instance may reset it.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexRuleId;
        protected int _colIndexFileId;

		#region Method

        /// <summary>
        /// Looks the columns up by name, so a result set without rule_id or file_id makes the
        /// lookup throw.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
		{
            _colIndexRuleId = reader.GetOrdinal("rule_id");
            _colIndexFileId = reader.GetOrdinal("file_id");
		}

        public DmsFileAssociationRuleDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFileAssociationRuleDataEntity entity = null;
            // Each call consumes one row. A false return from Read means the result is exhausted,
            // and null comes back.
            if (reader.Read())
            {
                // Ordinals are resolved from the first row read and reused for the rest of the
                // same reader.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new DmsFileAssociationRuleDataEntity();
                entity.RuleId = MySqlDataReaderHelper.GetInt32(reader, _colIndexRuleId);
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
            }
            return entity;
        }

        public List<DmsFileAssociationRuleDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsFileAssociationRuleDataEntity> list = new List<DmsFileAssociationRuleDataEntity>();
            DmsFileAssociationRuleDataEntity entity = null;
            // Stops at the first null from MapDataEntity. With no rows, the list comes back empty
            // rather than null.
            do
            {
                entity = MapDataEntity(reader);
                if (entity != null)
                {
                    list.Add(entity);
                }

            } while (entity != null);

            return list;
        }


		public void Insert(DmsFileAssociationRuleDataEntity entity)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_INSERT);
            access.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, entity.RuleId);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            access.AddReturnValueParameter(cmd, "@returnValue");
            access.ExecuteScalar(cmd);
        }

        public void DeleteByPrimaryKeys(int RuleId, int FileId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_DELETE);
            access.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
            access.ExecuteNonQuery(cmd);
        }


        public void Delete(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            // The condition string becomes the SQL after WHERE unchanged. For example,
            // "file_id=42" deletes every rule link of that file, and an empty string leaves a bare
            // WHERE that fails to parse.
            MySqlCommand cmd = access.CreateTextCommand(string.Format("DELETE FROM dms_fileAssociationRule WHERE {0}", whereCause));
            access.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Removes every file link for the rule in one parameterized statement, whereas
        /// DeleteByPrimaryKeys needs both ids.
        /// </summary>
        public void DeleteByRuleId(int RuleId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand("DELETE FROM dms_fileAssociationRule WHERE rule_id = @rule_id");
            access.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
            access.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Example: to relink rule 5 from file 8 to file 9, pass RuleId 5 and FileId 8 together
        /// with an entity holding RuleId 5 and FileId 9.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFileAssociationRuleDataEntity entity, int RuleId, int FileId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_UPDATE);
            access.AddInputParameter(cmd, "@o_rule_id", MySqlDbType.Int32, RuleId);
            access.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
            access.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, entity.RuleId);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            access.ExecuteNonQuery(cmd);
        }

		public DmsFileAssociationRuleDataEntity SelectByPrimaryKeys(int RuleId, int FileId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            access.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
            DmsFileAssociationRuleDataEntity ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                // The flag is cleared so that ordinals are taken from this reader, not from a
                // previous query's reader.
                _isGotColumnsOrdinal = false;
                // Returns the matching row, or null if the pair is absent.
                ret = MapDataEntity(reader);
            }
            return ret;
        }

        public DmsFileAssociationRuleDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(string.Format("SELECT * FROM dms_fileAssociationRule WHERE {0}",whereCause));
            DmsFileAssociationRuleDataEntity ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                // Only the first row is mapped, even when the condition matches more than one.
                ret = MapDataEntity(reader);
            }
            return ret;
        }

        public List<DmsFileAssociationRuleDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            // When isSortDesc is true, rows are ordered by rule_id then file_id, both descending.
            // Otherwise no ORDER BY is sent, and row order is left to the server.
            MySqlCommand cmd = access.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<DmsFileAssociationRuleDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }


        public List<DmsFileAssociationRuleDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder drops the ORDER BY clause. Any other value is appended as
            // raw SQL, for example "file_id ASC".
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_fileAssociationRule WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_fileAssociationRule WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand cmd = access.CreateTextCommand(sql);
            List<DmsFileAssociationRuleDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }

        /// <summary>
        /// Lists every file linked to one rule. An id with no rows gives an empty list.
        /// </summary>
        public List<DmsFileAssociationRuleDataEntity> SelectByRuleId(int RuleId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand("SELECT * FROM dms_fileAssociationRule WHERE rule_id = @rule_id");
            access.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
            List<DmsFileAssociationRuleDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }

        /// <summary>
        /// The supplied statement is executed as written and must return rule_id and file_id for
        /// the mapping to work.
        /// </summary>
        public List<DmsFileAssociationRuleDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(sql);
            List<DmsFileAssociationRuleDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }

        public bool IsExists(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds a SELECT * with the condition and leaves the existence test to the
            // data-access object.
            MySqlCommand cmd = access.CreateTextCommand(string.Format("SELECT * FROM dms_fileAssociationRule WHERE {0}", whereCause));
            return access.IsExists(cmd);
        }

		#endregion
    }
}
