/*
 * Reads and writes rows of the dms_folderAnalyzer table with hand-built MySQL commands and turns
 * result rows into DmsFolderAnalyzerDataEntity objects. Each public operation asks the factory for
 * a fresh MySqlDataAccess, builds a text command, then executes it either as a non-query, a scalar
 * or a reader. Every reader-based query first clears the cached-ordinal flag, then hands the
 * reader to MapDataEntity or MapDataEntitiesList, and closes the reader in a finally block. Column
 * positions are cached in instance fields that all of these queries share, so the reset must come
 * before the first row of each new reader is mapped.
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
    public  class MySqlDmsFolderAnalyzerDataProvider : IDmsFolderAnalyzerDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO dms_folderAnalyzer (fld_id,analyzer_name,analyzer_title,analyzer_settings) VALUES (@fld_id,@analyzer_name,@analyzer_title,@analyzer_settings); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_folderAnalyzer WHERE analyzer_id=@analyzer_id";
        private const string SQL_UPDATE = "UPDATE dms_folderAnalyzer SET fld_id=@fld_id,analyzer_name=@analyzer_name,analyzer_title=@analyzer_title,analyzer_settings=@analyzer_settings WHERE analyzer_id=@o_analyzer_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_folderAnalyzer WHERE analyzer_id=@analyzer_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_folderAnalyzer";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_folderAnalyzer ORDER BY analyzer_id DESC";

        #region   构造函数

		public MySqlDmsFolderAnalyzerDataProvider(DataProviderFactory dataProviderFactory)
		{
            this._dataProviderFactory = dataProviderFactory;
		}

		#endregion

        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Cached column positions for the current reader; they are valid only while this flag is
        /// true and were taken from a reader with the same column layout.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexAnalyzerId;
		protected int _colIndexFldId;
		protected int _colIndexAnalyzerName;
		protected int _colIndexAnalyzerTitle;
		protected int _colIndexAnalyzerSettings;

        #region   获取索引

		/// <summary>
		/// Looks up all five column positions by name, so any result set mapped here, including
		/// custom SQL, must contain every one of these columns.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			this._colIndexAnalyzerId = reader.GetOrdinal("analyzer_id");
			this._colIndexFldId = reader.GetOrdinal("fld_id");
			this._colIndexAnalyzerName = reader.GetOrdinal("analyzer_name");
			this._colIndexAnalyzerTitle = reader.GetOrdinal("analyzer_title");
			this._colIndexAnalyzerSettings = reader.GetOrdinal("analyzer_settings");
		}

		#endregion

        #region   实体映射

		/// <summary>
		/// Advances the reader by exactly one row and maps it; returns null once the reader has no
		/// more rows, which is the loop end signal for MapDataEntitiesList.
		/// </summary>
		public DmsFolderAnalyzerDataEntity MapDataEntity(MySqlDataReader reader)
		{
            DmsFolderAnalyzerDataEntity entity = null;

			if (reader.Read())
			{
                // Ordinals are resolved on the first row only and reused for every later row of
                // the same reader, avoiding a name lookup per column per row.
                if (!this._isGotColumnsOrdinal)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

				entity = new DmsFolderAnalyzerDataEntity();

				entity.AnalyzerId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexAnalyzerId);
				// fld_id is the one column read with a null flag; the flag is stored inverted as
				// FldIdNotNull so Insert and UpdateByPrimaryKeys can pass it back with the value.
				bool fldIdIsNull;
				entity.FldId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFldId, out fldIdIsNull);
				entity.FldIdNotNull = !fldIdIsNull;
				entity.AnalyzerName = MySqlDataReaderHelper.GetString(reader, this._colIndexAnalyzerName);
				entity.AnalyzerTitle = MySqlDataReaderHelper.GetString(reader, this._colIndexAnalyzerTitle);
				entity.AnalyzerSettings = MySqlDataReaderHelper.GetString(reader, this._colIndexAnalyzerSettings);
			}

			return entity;
		}
		
		/// <summary>
		/// Calls MapDataEntity until it returns null; an empty result yields an empty list, never
		/// null. For three rows, MapDataEntity is called four times and the fourth call ends the
		/// loop.
		/// </summary>
		public List<DmsFolderAnalyzerDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
            List<DmsFolderAnalyzerDataEntity> entityList = new List<DmsFolderAnalyzerDataEntity>();
			DmsFolderAnalyzerDataEntity entity = null;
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
        /// Writes a new row and, when the scalar result is not null, copies the generated key back
        /// into entity.AnalyzerId, so the caller's object carries the new id afterwards.
        /// </summary>
        public void Insert(DmsFolderAnalyzerDataEntity entity)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			// FldIdNotNull travels with FldId so the parameter carries the same null state that
			// MapDataEntity read from the column.
			dataAccess.AddInputParameter(cmd, "@fld_id", MySqlDbType.Int32, entity.FldId, entity.FldIdNotNull);
			dataAccess.AddInputParameter(cmd, "@analyzer_name", MySqlDbType.VarChar, entity.AnalyzerName);
			dataAccess.AddInputParameter(cmd, "@analyzer_title", MySqlDbType.VarChar, entity.AnalyzerTitle);
			dataAccess.AddInputParameter(cmd, "@analyzer_settings", MySqlDbType.Text, entity.AnalyzerSettings);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");

            Object autoIncrementId = dataAccess.ExecuteScalar(cmd);
			if (autoIncrementId != null)
			{				
				// Convert.ToInt32 throws an OverflowException if the returned identity is larger
				// than Int32.MaxValue.
				entity.AnalyzerId = Convert.ToInt32(autoIncrementId);
			}
        }

		#endregion
		
        #region   删除操作

        public void DeleteByPrimaryKeys(int AnalyzerId)
        {
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@analyzer_id", MySqlDbType.Int32, AnalyzerId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is pasted after WHERE as raw SQL text, so it must be a complete condition; an
        /// empty string leaves a bare WHERE and the statement fails.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = "DELETE FROM dms_folderAnalyzer WHERE " + whereCause;
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			dataAccess.ExecuteNonQuery(cmd);
        }
        
        #endregion

        #region   更新操作

        /// <summary>
        /// AnalyzerId selects the row to change and entity.AnalyzerId is ignored; every other
        /// column is overwritten from the entity.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderAnalyzerDataEntity entity, int AnalyzerId)
        {
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_analyzer_id", MySqlDbType.Int32, AnalyzerId);
			dataAccess.AddInputParameter(cmd, "@fld_id", MySqlDbType.Int32, entity.FldId, entity.FldIdNotNull);
			dataAccess.AddInputParameter(cmd, "@analyzer_name", MySqlDbType.VarChar, entity.AnalyzerName);
			dataAccess.AddInputParameter(cmd, "@analyzer_title", MySqlDbType.VarChar, entity.AnalyzerTitle);
			dataAccess.AddInputParameter(cmd, "@analyzer_settings", MySqlDbType.Text, entity.AnalyzerSettings);
            dataAccess.ExecuteNonQuery(cmd);
        }
        
        #endregion

        #region   根据主键选择一行

        /// <summary>
        /// Returns the matching row as an entity, or null when no row has that key.
        /// </summary>
        public DmsFolderAnalyzerDataEntity SelectByPrimaryKeys(int AnalyzerId)
		{
			MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@analyzer_id", MySqlDbType.Int32, AnalyzerId);

			DmsFolderAnalyzerDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
                // Clearing the flag makes MapDataEntity resolve ordinals against this reader
                // rather than reuse positions cached from an earlier query.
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
		/// Maps only the first row that matches whereCause; any further rows are left unread when
		/// the reader is closed, and null is returned if none match.
		/// </summary>
		public DmsFolderAnalyzerDataEntity SelectSingle(string whereCause)
		{
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
			string sql = "SELECT * FROM dms_folderAnalyzer WHERE " + whereCause;
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			DmsFolderAnalyzerDataEntity entity = null;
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
		/// isSortDesc chooses between the unsorted query and one ordered by analyzer_id descending.
		/// </summary>
		public List<DmsFolderAnalyzerDataEntity> SelectAll(bool isSortDesc)
		{
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			List<DmsFolderAnalyzerDataEntity> entityList = null;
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
        /// sortOrder is appended as raw text after ORDER BY; when it is null or empty the clause is
        /// omitted. For whereCause "fld_id=3" and sortOrder "analyzer_id DESC" the text becomes
        /// SELECT * FROM dms_folderAnalyzer WHERE fld_id=3 ORDER BY analyzer_id DESC.
        /// </summary>
        public List<DmsFolderAnalyzerDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = null;
            if (String.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_folderAnalyzer WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_folderAnalyzer WHERE " + whereCause + " ORDER BY " + sortOrder;
            }
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderAnalyzerDataEntity> entityList = null;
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
        /// Runs the caller's SQL text unchanged; its result must expose all five analyzer columns
        /// by name for GetColumnsOrdinal to succeed.
        /// </summary>
        public List<DmsFolderAnalyzerDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			List<DmsFolderAnalyzerDataEntity> entityList = null;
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
        /// Wraps whereCause in a SELECT * over the table and leaves the existence test to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            string sql = "SELECT * FROM dms_folderAnalyzer WHERE " + whereCause;
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
            return dataAccess.IsExists(cmd);
        }

        #endregion
    }
}
