/*
 * Reads and writes dms_mailArchiveServer rows as DmsMailArchiveServerDataEntity objects, using a
 * fresh MySqlDataAccess from the factory for each operation. Insert and UpdateByPrimaryKeys pass
 * entity fields as typed parameters. The condition-based methods append the caller's text after
 * WHERE, and SelectCustom executes a complete caller-supplied statement. Every query follows one
 * pipeline: clear _isGotColumnsOrdinal, execute a reader, map it with MapDataEntity or
 * MapDataEntitiesList, then close the reader in finally. Column positions are fetched on the first
 * row of each reader and kept in instance fields that every call on the provider shares.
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
    /// MySql提供器：邮件归档服务器
    /// </summary>
	public class MySqlDmsMailArchiveServerDataProvider : IDmsMailArchiveServerDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO dms_mailArchiveServer (instance_id,ms_name,ms_type,ms_config) VALUES (@instance_id,@ms_name,@ms_type,@ms_config); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_mailArchiveServer WHERE ms_id=@ms_id";
		private const string SQL_UPDATE = "UPDATE dms_mailArchiveServer SET instance_id=@instance_id,ms_name=@ms_name,ms_type=@ms_type,ms_config=@ms_config WHERE ms_id=@o_ms_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_mailArchiveServer WHERE ms_id=@ms_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_mailArchiveServer";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_mailArchiveServer ORDER BY ms_id DESC";

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Set after the first row of a reader has supplied column positions. Read methods reset it
		/// to false before mapping so positions from an earlier, possibly differently shaped,
		/// result are not reused.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexMsId;
		protected int _colIndexInstanceId;
		protected int _colIndexMsName;
		protected int _colIndexMsType;
		protected int _colIndexMsConfig;


		/// <summary>
		/// 构造器
		/// </summary>
		public MySqlDmsMailArchiveServerDataProvider(DataProviderFactory dataProviderFactory)
		{
			this._dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// 取得字段序号，以便MapDataEntity方法使用
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			// Each name must be present in the result, since GetOrdinal throws for a missing
			// column; extra columns are ignored.
			this._colIndexMsId = reader.GetOrdinal("ms_id");
			this._colIndexInstanceId = reader.GetOrdinal("instance_id");
			this._colIndexMsName = reader.GetOrdinal("ms_name");
			this._colIndexMsType = reader.GetOrdinal("ms_type");
			this._colIndexMsConfig = reader.GetOrdinal("ms_config");
		}

		/// <summary>
		/// 从当前的DataReader读取数据到相应的实体对象
		/// </summary>
		public DmsMailArchiveServerDataEntity MapDataEntity(MySqlDataReader reader)
		{
			// One call consumes one row: a new entity when Read succeeds, null when the reader has
			// no more rows.
			DmsMailArchiveServerDataEntity dmsMailArchiveServer = null;
			if (reader.Read())
			{
				// On later rows of the same reader the cached positions are used as they are.
				if (!this._isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}


			    dmsMailArchiveServer = new DmsMailArchiveServerDataEntity();
			    // Fields are filled by cached position, so a query with columns in any order maps
			    // correctly as long as the positions were taken from that same reader.
			    dmsMailArchiveServer.MsId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsId);
			    dmsMailArchiveServer.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
			    dmsMailArchiveServer.MsName = MySqlDataReaderHelper.GetString(reader, _colIndexMsName);
			    dmsMailArchiveServer.MsType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsType);
			    dmsMailArchiveServer.MsConfig = MySqlDataReaderHelper.GetString(reader, _colIndexMsConfig);
			}
			return dmsMailArchiveServer;
		}

		/// <summary>
		/// 从当前的DataReader读取数据到相应的实体对象列表
		/// </summary>
		public List<DmsMailArchiveServerDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			// Loops until MapDataEntity returns null; a reader with zero rows gives an empty list,
			// and two rows give two entities after three calls.
			var dmsMailArchiveServerList = new List<DmsMailArchiveServerDataEntity>();
			DmsMailArchiveServerDataEntity dmsMailArchiveServer = null;
			do
			{
				dmsMailArchiveServer = MapDataEntity(reader);
				if (dmsMailArchiveServer != null)
				{
					dmsMailArchiveServerList.Add(dmsMailArchiveServer);
				}
			}while(dmsMailArchiveServer != null);
			return dmsMailArchiveServerList;
		}

		/// <summary>
		/// 插入
		/// </summary>
		public void Insert(DmsMailArchiveServerDataEntity entity)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_INSERT);
            // ms_id is not supplied; the server generates it and Insert copies it back to the
            // entity below.
            mySqlDA.AddInputParameter(mySqlCmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            mySqlDA.AddInputParameter(mySqlCmd, "@ms_name", MySqlDbType.VarString, entity.MsName);
            mySqlDA.AddInputParameter(mySqlCmd, "@ms_type", MySqlDbType.Int32, entity.MsType);
            mySqlDA.AddInputParameter(mySqlCmd, "@ms_config", MySqlDbType.Text, entity.MsConfig);
             
			// 设置返回值参数
			mySqlDA.AddReturnValueParameter(mySqlCmd, "@returnValue");
			
			object returnValue = mySqlDA.ExecuteScalar(mySqlCmd);

			// 设置修改对象的相关属性
			if (returnValue != null)
			{
				// When the scalar result is null, the entity's MsId is left untouched;
				// Convert.ToInt32 throws if the returned identity does not fit in an int.
				entity.MsId = Convert.ToInt32(returnValue);
			}
		}

		/// <summary>
		/// 根据Primary Key删除的方法
		/// </summary>
		public void DeleteByPrimaryKeys(int MsId)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
		    MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_DELETE);
            // Bound as a typed parameter, unlike the condition-text Delete below.
            mySqlDA.AddInputParameter(mySqlCmd, "@ms_id", MySqlDbType.Int32, MsId);
			mySqlDA.ExecuteNonQuery(mySqlCmd);
		}

		/// <summary>
		/// 根据指定条件删除的方法
		/// </summary>
		/// <param name="whereCause">SQL WHERE语法</param>
		public void Delete(string whereCause)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			// Shadows the SQL_DELETE constant and uses the caller's text as given; with whereCause
			// "instance_id=2", every server row with instance_id 2 is removed.
			string SQL_DELETE = "DELETE FROM dms_mailArchiveServer WHERE " + whereCause;
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_DELETE);
			mySqlDA.ExecuteNonQuery(mySqlCmd);
		}
		
		/// <summary>
		/// 更新方法
		/// </summary>
		public void UpdateByPrimaryKeys(DmsMailArchiveServerDataEntity entity, int MsId)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_UPDATE);
			// @o_ms_id, taken from the MsId argument, selects the row, while entity.MsId is
			// neither read nor written, so this method never changes the stored key.
			mySqlDA.AddInputParameter(mySqlCmd, "@o_ms_id", MySqlDbType.Int32, MsId);
			mySqlDA.AddInputParameter(mySqlCmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			mySqlDA.AddInputParameter(mySqlCmd, "@ms_name", MySqlDbType.VarString, entity.MsName);
			mySqlDA.AddInputParameter(mySqlCmd, "@ms_type", MySqlDbType.Int32, entity.MsType);
			mySqlDA.AddInputParameter(mySqlCmd, "@ms_config", MySqlDbType.Text, entity.MsConfig);

			mySqlDA.ExecuteNonQuery(mySqlCmd);
		}

		/// <summary>
		/// 按照Primary Key查询出相应的实体对象的方法
		/// </summary>
		/// <returns>实体对象</returns>
		public DmsMailArchiveServerDataEntity SelectByPrimaryKeys(int MsId)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			mySqlDA.AddInputParameter(mySqlCmd, "@ms_id", MySqlDbType.Int32, MsId);

			DmsMailArchiveServerDataEntity dmsMailArchiveServer = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				// Resetting here forces ordinals to come from this reader rather than from
				// whatever query this provider ran before.
				this._isGotColumnsOrdinal = false;
				// Null when no row has the given key.
				dmsMailArchiveServer = MapDataEntity(reader);
			}
			finally
			{
				// Closing in finally releases the reader on both normal return and exception; the
				// guard handles a null reader from ExecuteReader.
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveServer;
		}

		/// <summary>
		/// 按照一定条件查询出一个相应的实体对象的方法
		/// </summary>
		/// <param name="whereCause">SQL WHERE语法</param>
		/// <returns>实体对象</returns>
		public DmsMailArchiveServerDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string selectAll = "SELECT * FROM dms_mailArchiveServer WHERE " + whereCause;
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(selectAll);

			DmsMailArchiveServerDataEntity dmsMailArchiveServer = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				// Maps only the first row; when the condition matches several, no ORDER BY is
				// added, so which row comes first is left to the server.
				dmsMailArchiveServer = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveServer;
		}

		/// <summary>
		/// 返回所有数据记录的方法
		/// </summary>
		/// <returns>实体对象</returns>
		public List<DmsMailArchiveServerDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string sql = SQL_SELECT_ALL;
			// With isSortDesc true, rows are ordered by ms_id descending, so keys 1, 2, 3 come
			// back as 3, 2, 1; with false, no ORDER BY is added.
			if(isSortDesc)
				sql = SQL_SELECT_ALL_DESC;

			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(sql);

			List<DmsMailArchiveServerDataEntity> dmsMailArchiveServerList = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				dmsMailArchiveServerList = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveServerList;
		}

		/// <summary>
		/// 按照一定条件查询所有相应的实体对象的方法
		/// </summary>
		/// <param name="whereCause">SQL WHERE语法</param>
		/// <returns>实体对象</returns>
		public List<DmsMailArchiveServerDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string sql;
            // With whereCause "ms_type=1" and sortOrder "ms_name DESC", the statement becomes
            // "SELECT * FROM dms_mailArchiveServer WHERE ms_type=1 ORDER BY ms_name DESC"; a null
            // or empty sortOrder leaves the ORDER BY off.
            if (String.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_mailArchiveServer WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_mailArchiveServer WHERE " + whereCause + " ORDER BY " + sortOrder;
            }
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(sql);

			List<DmsMailArchiveServerDataEntity> dmsMailArchiveServerList = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				dmsMailArchiveServerList = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveServerList;
		}

		/// <summary>
		/// 根据自定义sql查询所有相应的实体对象的方法
		/// </summary>
		/// <param name="sql">自定义sql语句</param>
		/// <returns>实体对象</returns>
		public List<DmsMailArchiveServerDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();
			
			// The statement is executed exactly as given; its result must include ms_id,
			// instance_id, ms_name, ms_type and ms_config, or GetColumnsOrdinal throws.
			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(sql);

			List<DmsMailArchiveServerDataEntity> dmsMailArchiveServerList = null;
			MySqlDataReader reader = mySqlDA.ExecuteReader(mySqlCmd);
			try
			{
				// This reset matters most here, since a custom query can place the five columns at
				// positions different from a SELECT * on the table.
				this._isGotColumnsOrdinal = false;
				dmsMailArchiveServerList = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return dmsMailArchiveServerList;
		}

		/// <summary>
		/// 用于查询是否存在某符合指定条件的记录
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess mySqlDA = this._dataProviderFactory.CreateMySqlDataAccess();

			// The result of this query is not mapped; mySqlDA.IsExists alone turns it into the
			// returned bool.
			string SQLSTR = @"SELECT * FROM dms_mailArchiveServer WHERE " + whereCause;

			MySqlCommand mySqlCmd = mySqlDA.CreateTextCommand(SQLSTR);

			return mySqlDA.IsExists(mySqlCmd);
		}
	}
}
