/*
 * Reads and writes rows of the dms_associationCondition table in MySQL, turning each row into a
 * DmsAssociationConditionDataEntity. Every public method gets a fresh data-access object from the
 * factory and builds one text command. It then either executes the command directly or passes the
 * resulting reader to MapDataEntity or MapDataEntitiesList. Column ordinals are cached in instance
 * fields when the first row is mapped, and each reading method clears the cache flag before
 * mapping. Key, rule and attribute lookups bind typed parameters, while the whereCause, sortOrder
 * and custom-SQL methods splice caller text into the statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// This class is used to access the data in table 'dms_associationCondition'.
	/// 该类用于访问表 'dms_associationCondition' 中的数据。
	/// </summary>
	public class MySqlDmsAssociationConditionDataProvider : IDmsAssociationConditionDataProvider
	{
		#region SQL 语句

		private const string SQL_INSERT = "INSERT INTO dms_associationCondition (rule_id,attr_id,rule_operation,rule_valueType,rule_value) VALUES (@rule_id,@attr_id,@rule_operation,@rule_valueType,@rule_value); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_associationCondition WHERE condition_id=@condition_id";
		private const string SQL_UPDATE = "UPDATE dms_associationCondition SET rule_id=@rule_id,attr_id=@attr_id,rule_operation=@rule_operation,rule_valueType=@rule_valueType,rule_value=@rule_value WHERE condition_id=@o_condition_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_associationCondition WHERE condition_id=@condition_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_associationCondition";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_associationCondition ORDER BY condition_id DESC";
		#endregion

		#region 字段序列号变量

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once the ordinals below match the current reader; every Select method resets it to
		/// false so indexes from an earlier result set with a different column order are not
		/// reused.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		/// <summary>
		/// Column positions in the current result set, filled by GetColumnsOrdinal and shared by
		/// every query run through this provider instance.
		/// </summary>
		protected Int32 _colIndexConditionId = 0;
		protected Int32 _colIndexRuleId = 0;
		protected Int32 _colIndexAttrId = 0;
		protected Int32 _colIndexRuleOperation = 0;
		protected Int32 _colIndexRuleValueType = 0;
		protected Int32 _colIndexRuleValue = 0;
		#endregion

		public MySqlDmsAssociationConditionDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#region 获取字段序号

		/// <summary>
		/// Looks each column up by name; GetOrdinal throws if the result set lacks any of these six
		/// columns, so custom queries must return all of them, in any order.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexConditionId = reader.GetOrdinal("condition_id");
			_colIndexRuleId = reader.GetOrdinal("rule_id");
			_colIndexAttrId = reader.GetOrdinal("attr_id");
			_colIndexRuleOperation = reader.GetOrdinal("rule_operation");
			_colIndexRuleValueType = reader.GetOrdinal("rule_valueType");
			_colIndexRuleValue = reader.GetOrdinal("rule_value");
		}
		#endregion
		
		#region 将数据读入实体类
		
		/// <summary>
		/// Advances the reader by exactly one row and maps it, returning null once no rows remain.
		/// Ordinals are resolved on the first row only, guarded by _isGotColumnsOrdinal, so later
		/// rows reuse the cached indexes.
		/// </summary>
		public DmsAssociationConditionDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsAssociationConditionDataEntity entity = null;

			if (reader.Read())
			{
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
				
				entity = new DmsAssociationConditionDataEntity();
				entity.ConditionId = MySqlDataReaderHelper.GetInt32(reader, _colIndexConditionId);
				entity.RuleId = MySqlDataReaderHelper.GetInt32(reader, _colIndexRuleId);
				entity.AttrId = MySqlDataReaderHelper.GetInt32(reader, _colIndexAttrId);
				entity.RuleOperation = MySqlDataReaderHelper.GetInt32(reader, _colIndexRuleOperation);
				entity.RuleValueType = MySqlDataReaderHelper.GetInt32(reader, _colIndexRuleValueType);
				entity.RuleValue = MySqlDataReaderHelper.GetString(reader, _colIndexRuleValue);
			}
			return entity;
		}
		
		/// <summary>
		/// Calls MapDataEntity until it returns null, consuming every remaining row; a reader with
		/// three rows gives three entities plus a fourth call that ends the loop, and an empty
		/// reader gives an empty list rather than null.
		/// </summary>
		public List<DmsAssociationConditionDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsAssociationConditionDataEntity> entityList = new List<DmsAssociationConditionDataEntity>();
			DmsAssociationConditionDataEntity entity = null;
			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entityList.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entityList;
		}
		#endregion
		
		#region 新建

		/// <summary>
		/// Sends the five data columns and, when the command yields a scalar, writes the new key
		/// into entity.ConditionId; any ConditionId already on the entity is ignored by the INSERT.
		/// </summary>
		public void Insert(DmsAssociationConditionDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);

			dataAccess.AddInputParameter(dbCommand, "@rule_id", MySqlDbType.Int32, entity.RuleId);
			dataAccess.AddInputParameter(dbCommand, "@attr_id", MySqlDbType.Int32, entity.AttrId);
			dataAccess.AddInputParameter(dbCommand, "@rule_operation", MySqlDbType.Int32, entity.RuleOperation);
			dataAccess.AddInputParameter(dbCommand, "@rule_valueType", MySqlDbType.Int32, entity.RuleValueType);
			dataAccess.AddInputParameter(dbCommand, "@rule_value", MySqlDbType.VarString, entity.RuleValue);

			dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");

			// The scalar is the @@IDENTITY value from the second statement; if it comes back null
			// the entity keeps its previous ConditionId.
			object result = dataAccess.ExecuteScalar(dbCommand);
			if (result != null)
			{
				entity.ConditionId = Convert.ToInt32(result);
			}
		}
		#endregion
		
		#region 删除

		/// <summary>
		/// Removes at most the one row with that key; the affected-row count is not returned, so
		/// callers cannot tell whether a row existed.
		/// </summary>
		public void DeleteByPrimaryKeys(int ConditionId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(dbCommand,"@condition_id",MySqlDbType.Int32, ConditionId);
			dataAccess.ExecuteNonQuery(dbCommand);
		}

		/// <summary>
		/// 根据指定条件删除表 'dms_associationCondition' 中的数据。
		/// </summary>
		public void Delete(string whereCause)
		{
			// whereCause is placed after WHERE as raw SQL text, so it must be a complete MySQL
			// condition; "rule_id=5" becomes DELETE FROM dms_associationCondition WHERE rule_id=5.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(String.Format("DELETE FROM dms_associationCondition WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		
		/// <summary>
		/// Removes every condition of one rule through a bound parameter; any number of rows,
		/// including none, may be deleted.
		/// </summary>
		public void DeleteByRuleId(int RuleId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_associationCondition WHERE rule_id = @rule_id");
			dataAccess.AddInputParameter(dbCommand, "@rule_id", MySqlDbType.Int32, RuleId);
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		
		public void DeleteByAttrId(int AttrId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_associationCondition WHERE attr_id = @attr_id");
			dataAccess.AddInputParameter(dbCommand, "@attr_id", MySqlDbType.Int32, AttrId);
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region 更新
		
		/// <summary>
		/// The row is chosen by the ConditionId argument, not entity.ConditionId, so the entity may
		/// carry a different or unset key; all five data columns are overwritten with the entity's
		/// values.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsAssociationConditionDataEntity entity, int ConditionId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter(dbCommand, "@o_condition_id", MySqlDbType.Int32, ConditionId);
			dataAccess.AddInputParameter(dbCommand, "@rule_id", MySqlDbType.Int32, entity.RuleId);
			dataAccess.AddInputParameter(dbCommand, "@attr_id", MySqlDbType.Int32, entity.AttrId);
			dataAccess.AddInputParameter(dbCommand, "@rule_operation", MySqlDbType.Int32, entity.RuleOperation);
			dataAccess.AddInputParameter(dbCommand, "@rule_valueType", MySqlDbType.Int32, entity.RuleValueType);
			dataAccess.AddInputParameter(dbCommand, "@rule_value", MySqlDbType.VarString, entity.RuleValue);
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region 读取数据
		
		/// <summary>
		/// Maps only the first row read and returns null when no row has that key.
		/// </summary>
		public DmsAssociationConditionDataEntity SelectByPrimaryKeys(int ConditionId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(dbCommand,"@condition_id",MySqlDbType.Int32, ConditionId);
			DmsAssociationConditionDataEntity entity = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				// Cleared before mapping so GetColumnsOrdinal runs against this reader instead of
				// reusing ordinals from a previous query.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
		/// 获取表 'dms_associationCondition' 中的一条数据
		/// </summary>
		/// <returns>MelvoZa.Data.DataEntities.DmsAssociationConditionDataEntity</returns>
		public DmsAssociationConditionDataEntity SelectSingle(string whereCause)
		{
			// Returns the first row matching whereCause, or null; any further matches are left
			// unread when the reader is disposed.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(String.Format("SELECT * FROM dms_associationCondition WHERE {0}", whereCause));
			DmsAssociationConditionDataEntity entity = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
		/// 获取表 'dms_associationCondition' 中的数据列表
		/// </summary>
		/// <param name="isSortDesc">true：降序；false：升序</param>
		/// <returns>System.Collections.Generic.List&lt;MelvoZa.Data.DataEntities.DmsAssociationConditionDataEntity&gt;</returns>
		public List<DmsAssociationConditionDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// true orders by condition_id descending; false sends no ORDER BY, so row order is
			// left to the server.
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsAssociationConditionDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}

		/// <summary>
		/// 获取表 'dms_associationCondition' 中的数据列表
		/// </summary>
		/// <param name="sortOrder">排序表达式</param>
		/// <returns>System.Collections.Generic.List&lt;MelvoZa.Data.DataEntities.DmsAssociationConditionDataEntity&gt;</returns>
		public List<DmsAssociationConditionDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string sqlCommand = null;
			// Null or empty sortOrder drops the ORDER BY; whereCause "rule_id=3" with sortOrder
			// "attr_id DESC" gives SELECT * FROM dms_associationCondition WHERE rule_id=3 ORDER BY
			// attr_id DESC. WHERE is always emitted, so whereCause cannot be empty.
			if (String.IsNullOrEmpty(sortOrder))
			{
				sqlCommand = String.Format("SELECT * FROM dms_associationCondition WHERE {0}", whereCause);
			}
			else
			{
				sqlCommand = String.Format("SELECT * FROM dms_associationCondition WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sqlCommand);
			List<DmsAssociationConditionDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}

		/// <summary>
		/// 获取表 'dms_associationCondition' 中的数据列表
		/// </summary>
		/// <returns>System.Collections.Generic.List&lt;MelvoZa.Data.DataEntities.DmsAssociationConditionDataEntity&gt;</returns>
		public List<DmsAssociationConditionDataEntity> SelectByRuleId(int RuleId)
		{
			// Returns all conditions of one rule as a possibly empty list, in server order.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_associationCondition WHERE rule_id = @rule_id");
			dataAccess.AddInputParameter(dbCommand, "@rule_id", MySqlDbType.Int32, RuleId);
			List<DmsAssociationConditionDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}
		
		/// <summary>
		/// 获取表 'dms_associationCondition' 中的数据列表
		/// </summary>
		/// <returns>System.Collections.Generic.List&lt;MelvoZa.Data.DataEntities.DmsAssociationConditionDataEntity&gt;</returns>
		public List<DmsAssociationConditionDataEntity> SelectByAttrId(int AttrId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_associationCondition WHERE attr_id = @attr_id");
			dataAccess.AddInputParameter(dbCommand, "@attr_id", MySqlDbType.Int32, AttrId);
			List<DmsAssociationConditionDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}

		#region 返回自定义查询 DmsAssociationConditionDataEntity 列表
		/// <summary>
		/// 查询表 'dms_associationCondition' 中的数据，返回实体列表
		/// </summary>
		/// <returns>System.Collections.Generic.List&lt;DmsAssociationConditionDataEntity&gt;</returns>
		public List<DmsAssociationConditionDataEntity> SelectCustom(string sql)
		{
			// Runs the caller's SQL text unchanged; the result must contain all six columns named
			// in GetColumnsOrdinal, because ordinals are looked up by name on this reader.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			List<DmsAssociationConditionDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}

		#endregion


		#endregion

        #region 检查是否已存在

		/// <summary>
		/// Returns what dataAccess.IsExists reports for a SELECT of the rows matching whereCause,
		/// which is spliced in as raw text like in Delete.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_associationCondition WHERE {0}", whereCause));
			return dataAccess.IsExists(dbCommand);
		}
		#endregion
	}
}
