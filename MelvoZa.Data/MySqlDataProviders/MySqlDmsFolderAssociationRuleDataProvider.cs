/*
 * Reads and writes rows of dms_folderAssociationRule, a table keyed by the pair rule_id and
 * folder_id, and maps result rows into DmsFolderAssociationRuleDataEntity objects. Every operation
 * builds a fresh MySqlDataAccess from the factory, prepares a text command and runs it as a
 * non-query, a scalar or a reader. Reader-based queries reset the cached-ordinal flag, map rows
 * through MapDataEntity or MapDataEntitiesList, and close the reader in a finally block. Besides
 * lookups by the full key, rows can be listed or deleted by rule_id alone, which touches every
 * folder linked to that rule.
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
    public  class MySqlDmsFolderAssociationRuleDataProvider : IDmsFolderAssociationRuleDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO dms_folderAssociationRule (rule_id,folder_id,rule_recursive,rule_mandatory) VALUES (@rule_id,@folder_id,@rule_recursive,@rule_mandatory); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_folderAssociationRule WHERE rule_id=@rule_id AND folder_id=@folder_id";
        /// <summary>
        /// The old key pair in the WHERE clause and the new key pair in the SET list are separate
        /// parameters, so an update can move a row to a different rule or folder.
        /// </summary>
        private const string SQL_UPDATE = "UPDATE dms_folderAssociationRule SET rule_id=@rule_id,folder_id=@folder_id,rule_recursive=@rule_recursive,rule_mandatory=@rule_mandatory WHERE rule_id=@o_rule_id AND folder_id=@o_folder_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_folderAssociationRule WHERE rule_id=@rule_id AND folder_id=@folder_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_folderAssociationRule";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_folderAssociationRule ORDER BY rule_id DESC,folder_id DESC";

        #region   构造函数

		public MySqlDmsFolderAssociationRuleDataProvider(DataProviderFactory dataProviderFactory)
		{
            this._dataProviderFactory = dataProviderFactory;
		}

		#endregion

        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Shared by every query on this instance: the column positions below are trusted only
        /// while the flag is true, and each query entry point clears it before mapping.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexRuleId;
		protected int _colIndexFolderId;
		protected int _colIndexRuleRecursive;
		protected int _colIndexRuleMandatory;

        #region   获取索引

		/// <summary>
		/// Resolves the four column positions by name, so any mapped result set, custom SQL
		/// included, must return all of these columns.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			this._colIndexRuleId = reader.GetOrdinal("rule_id");
			this._colIndexFolderId = reader.GetOrdinal("folder_id");
			this._colIndexRuleRecursive = reader.GetOrdinal("rule_recursive");
			this._colIndexRuleMandatory = reader.GetOrdinal("rule_mandatory");
		}

		#endregion

        #region   实体映射

		/// <summary>
		/// Consumes exactly one row per call and returns null when the reader is exhausted;
		/// ordinals are looked up on the first row only and reused for the rest.
		/// </summary>
		public DmsFolderAssociationRuleDataEntity MapDataEntity(MySqlDataReader reader)
		{
            DmsFolderAssociationRuleDataEntity entity = null;

			if (reader.Read())
			{
                if (!this._isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

				entity = new DmsFolderAssociationRuleDataEntity();

				entity.RuleId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexRuleId);
				entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFolderId);
				// The two flag columns are read as booleans, matching the Bit parameters used when
				// writing them.
				entity.RuleRecursive = MySqlDataReaderHelper.GetBoolean(reader, this._colIndexRuleRecursive);
				entity.RuleMandatory = MySqlDataReaderHelper.GetBoolean(reader, this._colIndexRuleMandatory);
			}

			return entity;
		}
		
		/// <summary>
		/// Repeats MapDataEntity until it yields null, so the list holds every remaining row in
		/// reader order and is empty, not null, when the query matched nothing.
		/// </summary>
		public List<DmsFolderAssociationRuleDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
            List<DmsFolderAssociationRuleDataEntity> entityList = new List<DmsFolderAssociationRuleDataEntity>();
			DmsFolderAssociationRuleDataEntity entity = null;
			entity = this.MapDataEntity(reader);
			while (entity != null)
			{
				entityList.Add(entity);
                entity = this.MapDataEntity(reader);
			}

			return entityList;
		}
		
		#endregion

        #region   插入操作

        /// <summary>
        /// The entity's RuleId and FolderId are written as given; unlike identity-keyed tables,
        /// nothing is copied back into the entity after the insert.
        /// </summary>
        public void Insert(DmsFolderAssociationRuleDataEntity entity)
        {
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, entity.RuleId);
			dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			dataAccess.AddInputParameter(cmd, "@rule_recursive", MySqlDbType.Bit, entity.RuleRecursive);
			dataAccess.AddInputParameter(cmd, "@rule_mandatory", MySqlDbType.Bit, entity.RuleMandatory);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");

            dataAccess.ExecuteScalar(cmd);
        }

		#endregion
		
        #region   删除操作

        /// <summary>
        /// Both key values are required; the row is removed only when rule_id and folder_id both
        /// match.
        /// </summary>
        public void DeleteByPrimaryKeys(int RuleId,int FolderId)
        {
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
			dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, FolderId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is inserted after WHERE as raw SQL text and must be a non-empty condition,
        /// otherwise the statement is malformed.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = "DELETE FROM dms_folderAssociationRule WHERE " + whereCause;
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Removes every association of one rule across all folders, useful before re-saving a
        /// rule's full folder set.
        /// </summary>
        public void DeleteByRuleId(int RuleId)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_folderAssociationRule WHERE rule_id = @rule_id");
            dataAccess.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
            dataAccess.ExecuteNonQuery(cmd);
        }
        
        #endregion

        #region   更新操作

        /// <summary>
        /// RuleId and FolderId identify the existing row; the entity supplies the replacement
        /// values, key included. With arguments 1 and 5 and an entity holding RuleId 2 and FolderId
        /// 5, row (1,5) becomes (2,5).
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderAssociationRuleDataEntity entity, int RuleId,int FolderId)
        {
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_rule_id", MySqlDbType.Int32, RuleId);
			dataAccess.AddInputParameter(cmd, "@o_folder_id", MySqlDbType.Int32, FolderId);
			dataAccess.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, entity.RuleId);
			dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			dataAccess.AddInputParameter(cmd, "@rule_recursive", MySqlDbType.Bit, entity.RuleRecursive);
			dataAccess.AddInputParameter(cmd, "@rule_mandatory", MySqlDbType.Bit, entity.RuleMandatory);
            dataAccess.ExecuteNonQuery(cmd);
        }
        
        #endregion

        #region   根据主键选择一行

        /// <summary>
        /// Returns the single row with this key pair, or null when none exists.
        /// </summary>
        public DmsFolderAssociationRuleDataEntity SelectByPrimaryKeys(int RuleId,int FolderId)
		{
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);
			dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, FolderId);

			DmsFolderAssociationRuleDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
                // Clearing the flag forces fresh ordinals from this reader instead of positions
                // cached by an earlier query.
                this._isGotColumnsOrdinal = false;
				entity = this.MapDataEntity(reader);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			return entity;
		}

        #endregion

        #region   根据条件得到结果集, 以实体的形式返回

		/// <summary>
		/// Only the first matching row is mapped; further matches are discarded when the reader
		/// closes, and null comes back if nothing matches.
		/// </summary>
		public DmsFolderAssociationRuleDataEntity SelectSingle(string whereCause)
		{
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			string sql = "SELECT * FROM dms_folderAssociationRule WHERE " + whereCause;
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			DmsFolderAssociationRuleDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

			try
			{
                this._isGotColumnsOrdinal = false;
				entity = this.MapDataEntity(reader);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			return entity;
		}

        #endregion
        
        #region   查询所有数据

		/// <summary>
		/// isSortDesc selects a query ordered by rule_id then folder_id, both descending; otherwise
		/// no ORDER BY is sent and row order is left to the server.
		/// </summary>
		public List<DmsFolderAssociationRuleDataEntity> SelectAll(bool isSortDesc)
		{
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			List<DmsFolderAssociationRuleDataEntity> entityList = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

			try
			{
                this._isGotColumnsOrdinal = false;
				entityList = this.MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			return entityList;
		}

        #endregion

        #region   根据条件得到结果集, 以实体的形式返回

        /// <summary>
        /// sortOrder is appended verbatim after ORDER BY and skipped when null or empty; whereCause
        /// is always placed after WHERE, so it cannot be empty.
        /// </summary>
        public List<DmsFolderAssociationRuleDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = null;
            if (String.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_folderAssociationRule WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_folderAssociationRule WHERE " + whereCause + " ORDER BY " + sortOrder;
            }
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderAssociationRuleDataEntity> entityList = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                this._isGotColumnsOrdinal = false;
                entityList = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entityList;
        }

        #endregion

        #region   根据RuleId得到结果集, 以实体的形式返回
        
        /// <summary>
        /// Lists every folder association of one rule through a parameterised query; an unknown
        /// RuleId gives an empty list.
        /// </summary>
        public List<DmsFolderAssociationRuleDataEntity> SelectByRuleId(int RuleId)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_folderAssociationRule WHERE rule_id = @rule_id");
            dataAccess.AddInputParameter(cmd, "@rule_id", MySqlDbType.Int32, RuleId);

            List<DmsFolderAssociationRuleDataEntity> entityList = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                this._isGotColumnsOrdinal = false;
                entityList = this.MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return entityList;
        }

        #endregion

		#region   根据自定义SQL得到结果集, 以实体的形式返回
        
        /// <summary>
        /// Executes the caller's SQL unchanged; its columns must include all four names looked up
        /// by GetColumnsOrdinal.
        /// </summary>
        public List<DmsFolderAssociationRuleDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			List<DmsFolderAssociationRuleDataEntity> entityList = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

			try
			{
                this._isGotColumnsOrdinal = false;
				entityList = this.MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			return entityList;
		}

		#endregion

        #region   是否存在

        /// <summary>
        /// Builds SELECT * with the given condition and leaves the decision to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = "SELECT * FROM dms_folderAssociationRule WHERE " + whereCause;
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
            return dataAccess.IsExists(cmd);
        }

        #endregion
    }
}
