/*
 * Reads and writes rows of the dms_associationRule table, mapping each row to a
 * DmsAssociationRuleDataEntity with an integer id and a name. Each call gets a new data-access
 * object from the factory and runs one command. Any reader is passed to MapDataEntity or
 * MapDataEntitiesList, which share column ordinals cached in fields and reset before every read.
 * Id-based calls bind parameters, while the whereCause, sortOrder and SelectCustom calls embed
 * caller SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// This class is used to access the data in table 'dms_associationRule'.
	/// 该类用于访问表 'dms_associationRule' 中的数据。
	/// </summary>
	public class MySqlDmsAssociationRuleDataProvider : IDmsAssociationRuleDataProvider
	{
		#region SQL 语句

		private const string SQL_INSERT = "INSERT INTO dms_associationRule (rule_name) VALUES (@rule_name); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_associationRule WHERE rule_id=@rule_id";
		private const string SQL_UPDATE = "UPDATE dms_associationRule SET rule_name=@rule_name WHERE rule_id=@o_rule_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_associationRule WHERE rule_id=@rule_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_associationRule";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_associationRule ORDER BY rule_id DESC";
		#endregion

		#region 字段序列号变量

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once the two ordinals below match the current reader; reset by each Select method
		/// so every new result set is looked up afresh.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected Int32 _colIndexRuleId = 0;
		protected Int32 _colIndexRuleName = 0;
		#endregion

		public MySqlDmsAssociationRuleDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#region 获取字段序号

		/// <summary>
		/// Resolves positions by name, so a custom query may return rule_id and rule_name in any
		/// order but must include both, or GetOrdinal throws.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexRuleId = reader.GetOrdinal("rule_id");
			_colIndexRuleName = reader.GetOrdinal("rule_name");
		}
		#endregion
		
		#region 将数据读入实体类
		
		/// <summary>
		/// Reads one row per call and returns null after the last, the stop signal that
		/// MapDataEntitiesList relies on.
		/// </summary>
		public DmsAssociationRuleDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsAssociationRuleDataEntity entity = null;

			if (reader.Read())
			{
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
				
				entity = new DmsAssociationRuleDataEntity();
				entity.RuleId = MySqlDataReaderHelper.GetInt32(reader, _colIndexRuleId);
				entity.RuleName = MySqlDataReaderHelper.GetString(reader, _colIndexRuleName);
			}
			return entity;
		}
		
		/// <summary>
		/// Collects entities until MapDataEntity returns null; an empty result gives an empty list,
		/// not null.
		/// </summary>
		public List<DmsAssociationRuleDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsAssociationRuleDataEntity> entityList = new List<DmsAssociationRuleDataEntity>();
			DmsAssociationRuleDataEntity entity = null;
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

		public void Insert(DmsAssociationRuleDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);

			dataAccess.AddInputParameter(dbCommand, "@rule_name", MySqlDbType.VarString, entity.RuleName);
			dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");

			// A null scalar leaves entity.RuleId untouched; otherwise the value is converted to
			// int, so an identity of 42 sets RuleId to 42.
			object result = dataAccess.ExecuteScalar(dbCommand);
			if (result != null)
			{
				entity.RuleId = Convert.ToInt32(result);
			}
		}
		#endregion
		
		#region 删除

		/// <summary>
		/// This statement affects only dms_associationRule; the condition provider's DeleteByRuleId
		/// is the shown way to remove conditions with the same rule_id.
		/// </summary>
		public void DeleteByPrimaryKeys(int RuleId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(dbCommand,"@rule_id",MySqlDbType.Int32, RuleId);
			dataAccess.ExecuteNonQuery(dbCommand);
		}

		/// <summary>
		/// 根据指定条件删除表 'dms_associationRule' 中的数据。
		/// </summary>
		public void Delete(string whereCause)
		{
			// whereCause is inserted verbatim after WHERE, so an empty string leaves an incomplete
			// statement that MySQL rejects.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(String.Format("DELETE FROM dms_associationRule WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region 更新
		
		/// <summary>
		/// The RuleId argument, not entity.RuleId, selects the row to rename.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsAssociationRuleDataEntity entity, int RuleId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter(dbCommand, "@o_rule_id", MySqlDbType.Int32, RuleId);
			dataAccess.AddInputParameter(dbCommand, "@rule_name", MySqlDbType.VarString, entity.RuleName);
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region 读取数据
		
		public DmsAssociationRuleDataEntity SelectByPrimaryKeys(int RuleId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(dbCommand,"@rule_id",MySqlDbType.Int32, RuleId);
			DmsAssociationRuleDataEntity entity = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				// Resetting the flag makes GetColumnsOrdinal run on this reader's first row.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
		/// 获取表 'dms_associationRule' 中的一条数据
		/// </summary>
		/// <returns>MelvoZa.Data.DataEntities.DmsAssociationRuleDataEntity</returns>
		public DmsAssociationRuleDataEntity SelectSingle(string whereCause)
		{
			// Only the first matching row is mapped; the result is null when nothing matches.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(String.Format("SELECT * FROM dms_associationRule WHERE {0}", whereCause));
			DmsAssociationRuleDataEntity entity = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
		/// 获取表 'dms_associationRule' 中的数据列表
		/// </summary>
		/// <param name="isSortDesc">true：降序；false：升序</param>
		/// <returns>System.Collections.Generic.List&lt;MelvoZa.Data.DataEntities.DmsAssociationRuleDataEntity&gt;</returns>
		public List<DmsAssociationRuleDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// true sorts by rule_id descending; false sends no ORDER BY, so order is up to the
			// server.
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsAssociationRuleDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}

		/// <summary>
		/// 获取表 'dms_associationRule' 中的数据列表
		/// </summary>
		/// <param name="sortOrder">排序表达式</param>
		/// <returns>System.Collections.Generic.List&lt;MelvoZa.Data.DataEntities.DmsAssociationRuleDataEntity&gt;</returns>
		public List<DmsAssociationRuleDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string sqlCommand = null;
			// Null or empty sortOrder omits ORDER BY; otherwise it is appended verbatim, so
			// sortOrder "rule_name" ends the statement with ORDER BY rule_name.
			if (String.IsNullOrEmpty(sortOrder))
			{
				sqlCommand = String.Format("SELECT * FROM dms_associationRule WHERE {0}", whereCause);
			}
			else
			{
				sqlCommand = String.Format("SELECT * FROM dms_associationRule WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sqlCommand);
			List<DmsAssociationRuleDataEntity> entityList = null;
			using(MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			return entityList;
		}

		#region 返回自定义查询 DmsAssociationRuleDataEntity 列表
		/// <summary>
		/// 查询表 'dms_associationRule' 中的数据，返回实体列表
		/// </summary>
		/// <returns>System.Collections.Generic.List&lt;DmsAssociationRuleDataEntity&gt;</returns>
		public List<DmsAssociationRuleDataEntity> SelectCustom(string sql)
		{
			// The caller's SQL runs as given and must return both rule_id and rule_name for
			// mapping to succeed.
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			List<DmsAssociationRuleDataEntity> entityList = null;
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
		/// Returns what dataAccess.IsExists reports for a SELECT of the rows matching whereCause.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_associationRule WHERE {0}", whereCause));
			return dataAccess.IsExists(dbCommand);
		}
		#endregion
	}
}
