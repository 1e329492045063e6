/*
 * Maps rows of the dms_mailArchiveRule table to DmsMailArchiveRuleDataEntity objects and back,
 * building each command through a MySqlDataAccess taken from the factory on every call. Insert and
 * UpdateByPrimaryKeys bind entity fields as typed parameters. Delete, SelectSingle, Select and
 * IsExists splice the caller's WHERE text straight into the statement, and SelectCustom runs the
 * caller's whole SQL. Every read path resets _isGotColumnsOrdinal, opens a reader, hands it to
 * MapDataEntity or MapDataEntitiesList, and closes it in a finally block; the mappers look up
 * column ordinals once per reader and then read rows by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql提供器：邮件归档规则
    /// </summary>
	public class MySqlDmsMailArchiveRuleDataProvider : IDmsMailArchiveRuleDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO dms_mailArchiveRule (ms_id,mr_name,mr_folderId,mr_conditionCfg) VALUES (@ms_id,@mr_name,@mr_folderId,@mr_conditionCfg); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_mailArchiveRule WHERE mr_id=@mr_id";
		private const string SQL_UPDATE = "UPDATE dms_mailArchiveRule SET ms_id=@ms_id,mr_name=@mr_name,mr_folderId=@mr_folderId,mr_conditionCfg=@mr_conditionCfg WHERE mr_id=@o_mr_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_mailArchiveRule WHERE mr_id=@mr_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_mailArchiveRule";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_mailArchiveRule ORDER BY mr_id DESC";

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once ordinals for the current reader have been cached. Each read method sets it
		/// back to false before mapping so the five _colIndex fields below are re-read from the new
		/// reader, which matters when SelectCustom returns columns in another order. The flag and
		/// the ordinals are instance state shared by every call on this provider.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexMrId;
		protected int _colIndexMsId;
		protected int _colIndexMrName;
		protected int _colIndexMrFolderId;
		protected int _colIndexMrConditionCfg;


		/// <summary>
		/// 构造器
		/// </summary>
		public MySqlDmsMailArchiveRuleDataProvider(DataProviderFactory dataProviderFactory)
		{
			this._dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// 取得字段序号，以便MapDataEntity方法使用
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			// GetOrdinal throws if the result set lacks one of these names, so any query handed to
			// the mappers must return all five columns, in any order.
			this._colIndexMrId = reader.GetOrdinal("mr_id");
			this._colIndexMsId = reader.GetOrdinal("ms_id");
			this._colIndexMrName = reader.GetOrdinal("mr_name");
			this._colIndexMrFolderId = reader.GetOrdinal("mr_folderId");
			this._colIndexMrConditionCfg = reader.GetOrdinal("mr_conditionCfg");
		}

		/// <summary>
		/// 从当前的DataReader读取数据到相应的实体对象
		/// </summary>
		public DmsMailArchiveRuleDataEntity MapDataEntity(MySqlDataReader reader)
		{
			// Reads at most one row per call and returns null once the reader is exhausted;
			// MapDataEntitiesList relies on that null as its end signal.
			DmsMailArchiveRuleDataEntity dmsMailArchiveRule = null;
			if (reader.Read())
			{
				// Ordinals are looked up only on the first row read after the flag is cleared,
				// then reused for later rows of the same reader.
				if (!this._isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}


			    dmsMailArchiveRule = new DmsMailArchiveRuleDataEntity();
			    // Values are read by cached index, so the column order of the query does not
			    // affect which field gets which value.
			    dmsMailArchiveRule.MrId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMrId);
			    dmsMailArchiveRule.MsId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsId);
			    dmsMailArchiveRule.MrName = MySqlDataReaderHelper.GetString(reader, _colIndexMrName);
			    dmsMailArchiveRule.MrFolderId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMrFolderId);
			    dmsMailArchiveRule.MrConditionCfg = MySqlDataReaderHelper.GetString(reader, _colIndexMrConditionCfg);
			}
			return dmsMailArchiveRule;
		}

		/// <summary>
		/// 从当前的DataReader读取数据到相应的实体对象列表
		/// </summary>
		public List<DmsMailArchiveRuleDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			// Calls MapDataEntity until it returns null, so a result with no rows yields an empty
			// list rather than null; three rows give three calls that add an entity and a fourth
			// call that ends the loop.
			var dmsMailArchiveRuleList = new List<DmsMailArchiveRuleDataEntity>();
			DmsMailArchiveRuleDataEntity dmsMailArchiveRule = null;
			do
			{
				dmsMailArchiveRule = MapDataEntity(reader);
				if (dmsMailArchiveRule != null)
				{
					dmsMailArchiveRuleList.Add(dmsMailArchiveRule);
				}
			}while(dmsMailArchiveRule != null);
			return dmsMailArchiveRuleList;
		}

		/// <summary>
		/// 插入
		/// </summary>
		public void Insert(DmsMailArchiveRuleDataEntity entity)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			// Only the four non-key columns are inserted; mr_id is left for the server to assign.
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_INSERT);
            mySqlDA.AddInputParameter(mySqlCmd, "@ms_id", MySqlDbType.Int32, entity.MsId);
            mySqlDA.AddInputParameter(mySqlCmd, "@mr_name", MySqlDbType.VarString, entity.MrName);
            mySqlDA.AddInputParameter(mySqlCmd, "@mr_folderId", MySqlDbType.Int32, entity.MrFolderId);
            mySqlDA.AddInputParameter(mySqlCmd, "@mr_conditionCfg", MySqlDbType.Text, entity.MrConditionCfg);
             
			// 设置返回值参数
			mySqlDA.AddReturnValueParameter(mySqlCmd, "@returnValue");
			
			object returnValue = mySqlDA.ExecuteScalar(mySqlCmd);

			// 设置修改对象的相关属性
			if (returnValue != null)
			{
				// When the scalar result is null, entity.MrId keeps its old value; otherwise
				// Convert.ToInt32 throws if the returned identity does not fit in an int.
				entity.MrId = Convert.ToInt32(returnValue);
			}
		}

		/// <summary>
		/// 根据Primary Key删除的方法
		/// </summary>
		public void DeleteByPrimaryKeys(int MrId)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
		    MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_DELETE);
            // The key is bound as a typed parameter, unlike the text-based Delete below.
            mySqlDA.AddInputParameter(mySqlCmd, "@mr_id", MySqlDbType.Int32, MrId);
			mySqlDA.ExecuteNonQuery(mySqlCmd);
		}

		/// <summary>
		/// 根据指定条件删除的方法
		/// </summary>
		/// <param name="whereCause">SQL WHERE语法</param>
		public void Delete(string whereCause)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			// This local string hides the class constant of the same name. The caller's text
			// becomes everything after WHERE, so "ms_id=4" deletes every rule row with ms_id 4.
			string SQL_DELETE = "DELETE FROM dms_mailArchiveRule WHERE " + whereCause;
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_DELETE);
			mySqlDA.ExecuteNonQuery(mySqlCmd);
		}
		
		/// <summary>
		/// 更新方法
		/// </summary>
		public void UpdateByPrimaryKeys(DmsMailArchiveRuleDataEntity entity, int MrId)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_UPDATE);
			// The row to change is picked by the MrId argument through @o_mr_id, not by
			// entity.MrId, and the key column itself is never written;
			// UpdateByPrimaryKeys(entityWithMrId9, 5) rewrites row 5 and leaves entity.MrId as 9.
			mySqlDA.AddInputParameter(mySqlCmd, "@o_mr_id", MySqlDbType.Int32, MrId);
			mySqlDA.AddInputParameter(mySqlCmd, "@ms_id", MySqlDbType.Int32, entity.MsId);
			mySqlDA.AddInputParameter(mySqlCmd, "@mr_name", MySqlDbType.VarString, entity.MrName);
			mySqlDA.AddInputParameter(mySqlCmd, "@mr_folderId", MySqlDbType.Int32, entity.MrFolderId);
			mySqlDA.AddInputParameter(mySqlCmd, "@mr_conditionCfg", MySqlDbType.Text, entity.MrConditionCfg);

			mySqlDA.ExecuteNonQuery(mySqlCmd);
		}

		/// <summary>
		/// 按照Primary Key查询出相应的实体对象的方法
		/// </summary>
		/// <returns>实体对象</returns>
		public DmsMailArchiveRuleDataEntity SelectByPrimaryKeys(int MrId)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			mySqlDA.AddInputParameter(mySqlCmd, "@mr_id", MySqlDbType.Int32, MrId);

			DmsMailArchiveRuleDataEntity dmsMailArchiveRule = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				// Clearing the flag makes MapDataEntity fetch ordinals from this reader instead of
				// reusing ones cached by an earlier query.
				this._isGotColumnsOrdinal = false;
				// Returns null when no row has this key.
				dmsMailArchiveRule = MapDataEntity(reader);
			}
			finally
			{
				// The finally block closes the reader even when mapping throws; the null guard
				// covers ExecuteReader handing back no reader.
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveRule;
		}

		/// <summary>
		/// 按照一定条件查询出一个相应的实体对象的方法
		/// </summary>
		/// <param name="whereCause">SQL WHERE语法</param>
		/// <returns>实体对象</returns>
		public DmsMailArchiveRuleDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string selectAll = "SELECT * FROM dms_mailArchiveRule WHERE " + whereCause;
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(selectAll);

			DmsMailArchiveRuleDataEntity dmsMailArchiveRule = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				// Only the first matching row is mapped; any further rows the condition matches
				// are dropped when the reader is closed.
				dmsMailArchiveRule = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveRule;
		}

		/// <summary>
		/// 返回所有数据记录的方法
		/// </summary>
		/// <returns>实体对象</returns>
		public List<DmsMailArchiveRuleDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string sql = SQL_SELECT_ALL;
			// Without isSortDesc the statement has no ORDER BY, so row order is left to the
			// server; with it, the highest mr_id comes first.
			if(isSortDesc)
				sql = SQL_SELECT_ALL_DESC;

			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(sql);

			List<DmsMailArchiveRuleDataEntity> dmsMailArchiveRuleList = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				dmsMailArchiveRuleList = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveRuleList;
		}

		/// <summary>
		/// 按照一定条件查询所有相应的实体对象的方法
		/// </summary>
		/// <param name="whereCause">SQL WHERE语法</param>
		/// <returns>实体对象</returns>
		public List<DmsMailArchiveRuleDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string sql;
            // A null or empty sortOrder drops the ORDER BY clause. For example, whereCause
            // "ms_id=3" with sortOrder "mr_name" gives "SELECT * FROM dms_mailArchiveRule WHERE
            // ms_id=3 ORDER BY mr_name".
            if (String.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_mailArchiveRule WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_mailArchiveRule WHERE " + whereCause + " ORDER BY " + sortOrder;
            }
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(sql);

			List<DmsMailArchiveRuleDataEntity> dmsMailArchiveRuleList = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				dmsMailArchiveRuleList = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveRuleList;
		}

		/// <summary>
		/// 根据自定义sql查询所有相应的实体对象的方法
		/// </summary>
		/// <param name="sql">自定义sql语句</param>
		/// <returns>实体对象</returns>
		public List<DmsMailArchiveRuleDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			// The caller's SQL runs unchanged, so its result must contain all five columns that
			// GetColumnsOrdinal looks up.
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(sql);

			List<DmsMailArchiveRuleDataEntity> dmsMailArchiveRuleList = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				dmsMailArchiveRuleList = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveRuleList;
		}

		/// <summary>
		/// 用于查询是否存在某符合指定条件的记录
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();

			// Builds the same full-row query as SelectSingle; the yes/no answer comes entirely
			// from mySqlDA.IsExists.
			string SQLSTR = @"SELECT * FROM dms_mailArchiveRule WHERE " + whereCause;

			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQLSTR);

			return mySqlDA.IsExists(mySqlCmd);
		}
	}
}
