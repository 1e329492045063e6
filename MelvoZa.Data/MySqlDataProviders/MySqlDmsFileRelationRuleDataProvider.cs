/*
 * Reads and writes rows of the dms_fileRelationRule table as DmsFileRelationRuleDataEntity
 * objects, with each row keyed by the pair file_id and rule_type. Every public method gets a fresh
 * MySqlDataAccess from the factory and builds one text command on it. Reads run ExecuteReader and
 * then MapDataEntity or MapDataEntitiesList, which share the instance fields that cache column
 * ordinals. Each select resets _isGotColumnsOrdinal first, so ordinals are looked up again on the
 * first row of every result, and each closes the reader in a finally block. The where-clause, sort
 * and custom-SQL methods put the caller's text straight into the statement, so that text must be
 * valid MySQL for its position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsFileRelationRuleDataProvider : IDmsFileRelationRuleDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO dms_fileRelationRule (file_id,rule_type,rule_content) VALUES (@file_id,@rule_type,@rule_content); SELECT @@IDENTITY;";
		
		private const string SQL_DELETE = "DELETE FROM dms_fileRelationRule WHERE file_id=@file_id AND rule_type=@rule_type";
		
		private const string SQL_UPDATE = "UPDATE dms_fileRelationRule SET file_id=@file_id,rule_type=@rule_type,rule_content=@rule_content WHERE file_id=@o_file_id AND rule_type=@o_rule_type";
		
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileRelationRule WHERE file_id=@file_id AND rule_type=@rule_type";
		
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileRelationRule";
		
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileRelationRule ORDER BY file_id DESC,rule_type DESC";
		
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once the three ordinals below have been read for the current result; every select
		/// sets it back to false before mapping.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		protected int _colIndexFileId;
		protected int _colIndexRuleType;
		protected int _colIndexRuleContent;
		
		public MySqlDmsFileRelationRuleDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		
		/// <summary>
		/// Looks the columns up by name rather than position, so a result must contain all three
		/// names, in any order, or the lookup throws.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexRuleType = reader.GetOrdinal("rule_type");
			_colIndexRuleContent = reader.GetOrdinal("rule_content");
		}
		
		/// <summary>
		/// Advances the reader by one row and returns null when no row is left. That null is how
		/// MapDataEntitiesList stops and how the single-row selects report that nothing matched.
		/// Ordinals are fetched only on the first row of a result and reused for later rows.
		/// </summary>
		public DmsFileRelationRuleDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsFileRelationRuleDataEntity entity = null;
			
			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}
				
				entity = new DmsFileRelationRuleDataEntity();

				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
				entity.RuleType = MySqlDataReaderHelper.GetInt32(reader, _colIndexRuleType);
				entity.RuleContent = MySqlDataReaderHelper.GetString(reader, _colIndexRuleContent);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Calls MapDataEntity until it returns null. For example, three rows take four calls, with
		/// the last returning null. An empty result gives an empty list rather than null.
		/// </summary>
		public List<DmsFileRelationRuleDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsFileRelationRuleDataEntity> entities = new List<DmsFileRelationRuleDataEntity>();
			DmsFileRelationRuleDataEntity entity = null;
			
			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entities.Add(entity);
				entity = MapDataEntity(reader);
			}
			
			return entities;
		}
		
		/// <summary>
		/// Insert DmsFileRelationRuleDataEntity record.
		/// </summary>
		public void Insert(DmsFileRelationRuleDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(cmd, "@rule_type", MySqlDbType.Int32, entity.RuleType);
			dataAccess.AddInputParameter(cmd, "@rule_content", MySqlDbType.Text, entity.RuleContent);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");
			dataAccess.ExecuteScalar(cmd);
		}

		/// <summary>
		/// Delete DmsFileRelationRuleDataEntity record.
		/// </summary>
		public void DeleteByPrimaryKeys(int FileId, int RuleType)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
			dataAccess.AddInputParameter(cmd, "@rule_type", MySqlDbType.Int32, RuleType);
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// whereCause is inserted verbatim after WHERE. For example, "file_id=5" removes every rule
		/// of file 5, whatever its rule_type.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_fileRelationRule WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// Update DmsFileRelationRuleDataEntity record.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileRelationRuleDataEntity entity, int FileId, int RuleType)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			// FileId and RuleType pick the existing row. For example, FileId=3, RuleType=1 with an
			// entity holding 3 and 2 changes that row's rule_type to 2.
			dataAccess.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
			dataAccess.AddInputParameter(cmd, "@o_rule_type", MySqlDbType.Int32, RuleType);
			dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(cmd, "@rule_type", MySqlDbType.Int32, entity.RuleType);
			dataAccess.AddInputParameter(cmd, "@rule_content", MySqlDbType.Text, entity.RuleContent);
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// Select record from table "dms_fileRelationRule" by primary key
		/// </summary>
		public DmsFileRelationRuleDataEntity SelectByPrimaryKeys(int FileId, int RuleType)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
			dataAccess.AddInputParameter(cmd, "@rule_type", MySqlDbType.Int32, RuleType);
			DmsFileRelationRuleDataEntity entity = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				// Reset because ordinals cached by an earlier query on this instance may come from
				// a result with a different column order.
				_isGotColumnsOrdinal = false;
				// Reads at most one row; a key with no match returns null.
				entity = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entity;
		}

		/// <summary>
		/// Select a record from dms_fileRelationRule by custom where clause
		/// </summary>
		public DmsFileRelationRuleDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// If several rows match, only the first row the server returns is mapped, and without
			// ORDER BY that row is not fixed.
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileRelationRule WHERE {0}", whereCause));
			DmsFileRelationRuleDataEntity entity = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entity;
		}
		
		/// <summary>
		/// Select all records from table "dms_fileRelationRule"
		/// </summary>
		public List<DmsFileRelationRuleDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// true orders by file_id and then rule_type, both descending; false adds no ORDER BY.
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsFileRelationRuleDataEntity> entities = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entities;
		}
		
		/// <summary>
		/// Select records from "dms_fileRelationRule" by Custom Where Clause
		/// </summary>
		public List<DmsFileRelationRuleDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string sql = string.Empty;
			
			// A null or empty sortOrder drops ORDER BY; otherwise it is appended as-is, such as
			// "rule_type DESC". WHERE is always emitted, so whereCause must not be empty.
			if (string.IsNullOrEmpty(sortOrder))
				sql = string.Format("SELECT * FROM dms_fileRelationRule WHERE {0}", whereCause);
			else
				sql = string.Format("SELECT * FROM dms_fileRelationRule WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<DmsFileRelationRuleDataEntity> entities = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			
			try
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entities;
		}


		/// <summary>
		/// Select records from dms_fileRelationRule by custom sql.
		/// </summary>
		/// <param name="sql">sql is complete sql statement.</param>
		public List<DmsFileRelationRuleDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// sql must return columns named file_id, rule_type and rule_content for the mapping to
			// work; other columns are ignored.
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<DmsFileRelationRuleDataEntity> entities = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			
			try
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entities;
		}

		/// <summary>
		/// Check whether the data record is exists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileRelationRule WHERE {0}", whereCause));
			// The statement selects every matching row, and dataAccess.IsExists turns that into
			// the boolean.
			return dataAccess.IsExists(cmd);
		}

	}
}
