/*
 * Reads and writes rows of the MySQL table dms_encyclicExecute, whose rows are identified by the
 * three columns encyclic_id, user_id and file_id together, and maps each row to a
 * DmsEncyclicExecuteDataEntity. Each public method gets a new data-access object from the
 * constructor's factory, builds a text command, binds typed parameters or pastes a caller-supplied
 * condition into the SQL, and runs it. Reads go through MapDataEntity and MapDataEntitiesList,
 * which share cached column positions guarded by _isGotColumnsOrdinal. Every query resets that
 * flag before mapping so the positions are looked up once per result set.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{	
	/// <summary>
	/// MySql邮发通知操作表数据访问实现类
	/// </summary>	
	public class MySqlDmsEncyclicExecuteDataProvider : IDmsEncyclicExecuteDataProvider
	{
		#region SQL

		/// <summary>
		/// All three key columns come from the entity, so the caller must fill EncyclicId, UserId
		/// and FileId before calling Insert.
		/// </summary>
		private const string SQL_INSERT = "INSERT INTO dms_encyclicExecute (encyclic_id,user_id,file_id,execute_time,execute_result) VALUES (@encyclic_id,@user_id,@file_id,@execute_time,@execute_result); SELECT @@IDENTITY;";
		
		/// <summary>
		/// All three key values must match, so this removes at most one row when the three columns
		/// form the table's key.
		/// </summary>
		private const string SQL_DELETE = "DELETE FROM dms_encyclicExecute WHERE encyclic_id=@encyclic_id AND user_id=@user_id AND file_id=@file_id";
		
		private const string SQL_UPDATE = "UPDATE dms_encyclicExecute SET encyclic_id=@encyclic_id,user_id=@user_id,file_id=@file_id,execute_time=@execute_time,execute_result=@execute_result WHERE encyclic_id=@o_encyclic_id AND user_id=@o_user_id AND file_id=@o_file_id";
		
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_encyclicExecute WHERE encyclic_id=@encyclic_id AND user_id=@user_id AND file_id=@file_id";
		
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_encyclicExecute";
		
		/// <summary>
		/// Orders by the three key columns in turn. Rows with equal encyclic_id are then ordered by
		/// user_id, and rows equal on both are ordered by file_id, all descending.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_encyclicExecute ORDER BY encyclic_id DESC,user_id DESC,file_id DESC";

		#endregion

		#region 构造本类实例对象

		/// <summary>
		/// 构造本类实例对象
		/// </summary>
		/// <param name="dataProviderFactory">数据访问对象工厂类的实例</param>
		public MySqlDmsEncyclicExecuteDataProvider(DataProviderFactory dataProviderFactory)
		{
            this._dataProviderFactory = dataProviderFactory;
		}

		#endregion
		
		#region 字段定义

		/// <summary>
		/// A new data-access object is created from this factory on every call; nothing
		/// connection-related is kept on the instance.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;
		
		/// <summary>
		/// Shared across calls on this instance. Each query method sets it to false so column
		/// positions are fetched again for every new reader.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		
		/// <summary>
		/// The five _colIndex fields hold column positions for the reader that was current when
		/// _isGotColumnsOrdinal was last set.
		/// </summary>
		protected int _colIndexEncyclicId;
		
		protected int _colIndexUserId;
		
		protected int _colIndexFileId;
		
		protected int _colIndexExecuteTime;
		
		protected int _colIndexExecuteResult;

		#endregion

		#region 帮助方法
		
		#region GetColumnsOrdinal
		
		/// <summary>
		/// Maps the five column names to their positions. GetOrdinal throws
		/// IndexOutOfRangeException when a name is absent, so every mapped result set needs these
		/// five columns.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
            this._colIndexEncyclicId = reader.GetOrdinal("encyclic_id");
            this._colIndexUserId = reader.GetOrdinal("user_id");
            this._colIndexFileId = reader.GetOrdinal("file_id");
            this._colIndexExecuteTime = reader.GetOrdinal("execute_time");
            this._colIndexExecuteResult = reader.GetOrdinal("execute_result");
		}

		#endregion
		
		#region MapDataEntity
		
		/// <summary>
		/// Reads one row and returns its entity, or null when the reader is exhausted. Positions
		/// are resolved only on the first row after the flag is cleared.
		/// </summary>
		public DmsEncyclicExecuteDataEntity MapDataEntity(MySqlDataReader reader)
		{			
			DmsEncyclicExecuteDataEntity entity = null;			
			if (reader.Read())
			{	
				if (!this._isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}
				
				entity = new DmsEncyclicExecuteDataEntity();
				
				entity.EncyclicId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexEncyclicId);
				
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexUserId);
				
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileId);
				
				entity.ExecuteTime = MySqlDataReaderHelper.GetDateTime(reader, this._colIndexExecuteTime);
				
				entity.ExecuteResult = MySqlDataReaderHelper.GetInt32(reader, this._colIndexExecuteResult);
				
			}			
			
			return entity;
		}
		
		#endregion
		
		#region MapDataEntitiesList
		
		/// <summary>
		/// Calls MapDataEntity until it returns null. For example, 2 rows give a list of 2, and an
		/// empty result gives an empty list, not null.
		/// </summary>
		public List<DmsEncyclicExecuteDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsEncyclicExecuteDataEntity> entityList = new List<DmsEncyclicExecuteDataEntity>();
			DmsEncyclicExecuteDataEntity entity = null;
			
			for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader))
			{
				entityList.Add(entity);
			}
			
			return entityList;
		}
		
		#endregion

		#endregion

		#region IDmsEncyclicExecuteDataProvider 成员
		
		#region Insert
		
		/// <summary>
		/// 插入一条数据
		/// </summary>
		/// <param name="entity">邮发通知操作表数据实体</param>
		public void Insert(DmsEncyclicExecuteDataEntity entity)
		{
			// The entity is not changed by this call; its key fields must already be set by the
			// caller.
			var da = this._dataProviderFactory.CreateMySqlDataAccess();

			MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);
			
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);
			da.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			da.AddInputParameter(cmd, "@execute_time", MySqlDbType.DateTime, entity.ExecuteTime);
			da.AddInputParameter(cmd, "@execute_result", MySqlDbType.Int32, entity.ExecuteResult);
			da.AddReturnValueParameter(cmd, "@returnValue");
			
			da.ExecuteScalar(cmd);
		}			
		
		#endregion
		
		#region DeleteByPrimaryKeys
		
		/// <summary>
		/// 根据主键删除数据
		/// </summary>
		public void  DeleteByPrimaryKeys(int EncyclicId, int UserId, int FileId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Deletes only the row matching all three key values; any other combination affects
			// zero rows.
			var cmd = da.CreateTextCommand(SQL_DELETE);
			
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			da.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, UserId);
			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
			
			int recordsAffected = da.ExecuteNonQuery(cmd);
		}
		
		#endregion
		
		#region Delete

		/// <summary>
		/// 根据条件cause字符串删除数据
		/// </summary>
		/// <param name="whereCause">条件字符串（请替换了where关键字) ;例如" field1 = 1 and field2 = 2 "</param>
		public void Delete(string whereCause)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// The condition goes in verbatim after WHERE and must not include the keyword. For
			// example, "user_id = 7" removes every execute row for that user. An empty string
			// leaves an unparseable bare WHERE.
			var cmd = da.CreateTextCommand(String.Format("DELETE FROM dms_encyclicExecute WHERE {0}", whereCause));

			int recordsAffected = da.ExecuteNonQuery(cmd);
		}

		#endregion
		
		#region Delete

		/// <summary>
		/// 根据EncyclicId删除数据
		/// </summary>
		/// <param name="EncyclicId">邮发通知Id</param>
		public void DeleteByEncyclicId(int EncyclicId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Removes every execute row of one encyclic, whatever the user_id or file_id.
			var cmd = da.CreateTextCommand("DELETE FROM dms_encyclicExecute WHERE encyclic_id = @encyclic_id");
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			
			int recordsAffected = da.ExecuteNonQuery(cmd);
		}

		#endregion
		
		
		#region UpdateByPrimaryKeys
		
		/// <summary>
		/// 根据主键更新数据
		/// </summary>
		/// <param name="entity">邮发通知操作表数据实体</param>
		public void  UpdateByPrimaryKeys(DmsEncyclicExecuteDataEntity entity, int EncyclicId, int UserId, int FileId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);
			
			// The arguments give the current key and the entity gives the new values. For example,
			// to change file 3 to file 4 for encyclic 1 and user 2, pass an entity with EncyclicId
			// 1, UserId 2 and FileId 4, plus the arguments 1, 2 and 3.
			da.AddInputParameter(cmd, "@o_encyclic_id", MySqlDbType.Int32, EncyclicId);
			da.AddInputParameter(cmd, "@o_user_id", MySqlDbType.Int32, UserId);
			da.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);
			da.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			da.AddInputParameter(cmd, "@execute_time", MySqlDbType.DateTime, entity.ExecuteTime);
			da.AddInputParameter(cmd, "@execute_result", MySqlDbType.Int32, entity.ExecuteResult);
			
			int recordsAffected = da.ExecuteNonQuery(cmd);
		}
		
		#endregion
		
		#region SelectByPrimaryKeys
		
		/// <summary>
		/// 根据主键查询数据
		/// </summary>
		/// <returns>返回邮发通知操作表数据实体</returns>	
		public DmsEncyclicExecuteDataEntity SelectByPrimaryKeys(int EncyclicId, int UserId, int FileId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			
			// All three parts of the key are required; the query returns null if any part does not
			// match.
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			da.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, UserId);
			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
			
			DmsEncyclicExecuteDataEntity entity = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				// The reset forces ordinals to be read from this reader rather than reused from a
				// previous query.
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}
		
		#endregion
		
		#region SelectSingle
		
		/// <summary>
		/// 根据条件whereCause的描述返回单一实体
		/// </summary>
		/// <param name="whereCause">条件字符串（请替换了where关键字) ;例如" field1 = 1 and field2 = 2 "</param>
		/// <returns>返回邮发通知操作表数据实体</returns>
		public DmsEncyclicExecuteDataEntity SelectSingle(string whereCause)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Only the first returned row is mapped, so a condition matching several rows yields
			// just one entity, or null when none match.
			var cmd = da.CreateTextCommand(String.Format("SELECT * FROM dms_encyclicExecute WHERE {0}", whereCause));
			DmsEncyclicExecuteDataEntity entity = null;
			using (var reader = da.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			
			return entity;
		}

		#endregion
		
		#region SelectAll

		/// <summary>
		/// 获取所有数据
		/// </summary>
		/// <param name="isSortDesc">是否按照主键ID DESC排序</param>
		/// <returns>邮发通知操作表信息的列表</returns>
		public List<DmsEncyclicExecuteDataEntity> SelectAll(bool isSortDesc)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// With isSortDesc false, no ORDER BY is sent and the row order is left to the server.
			MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			
			List<DmsEncyclicExecuteDataEntity> entityList = null;
			
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			
			return entityList;
		}

		#endregion

		#region Select

		/// <summary>
		/// 根据条件whereCause的描述返回指定排序字符串的实体列表
		/// </summary>
		/// <param name="whereCause">条件字符串（请替换了where关键字) ;例如" field1 = 1 and field2 = 2 "</param>
		/// <param name="sortOrder">排序字符串 如 ID ASC ;可以为null</param>
		/// <returns>邮发通知操作表信息的列表</returns>
		public List<DmsEncyclicExecuteDataEntity> Select(string whereCause, string sortOrder)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string sqlSelectWithCondition;
			
			// A null or empty sortOrder leaves out ORDER BY. Otherwise the text is appended
			// unchanged after the condition.
			if (String.IsNullOrEmpty(sortOrder))
			{
				sqlSelectWithCondition = String.Format("SELECT * FROM dms_encyclicExecute WHERE {0}", whereCause);
			}
			else
			{
				sqlSelectWithCondition = String.Format("SELECT * FROM dms_encyclicExecute WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			
			var cmd = da.CreateTextCommand(sqlSelectWithCondition);
			List<DmsEncyclicExecuteDataEntity> entityList = null;
			
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			
			return entityList;
		}

		#endregion

		#region SelectByEncyclicId
		
		/// <summary>
		/// 根据EncyclicId查询数据
		/// </summary>
		/// <param name="EncyclicId">邮发通知Id</param>
		/// <returns>邮发通知操作表数据实体集合</returns>	
		public List<DmsEncyclicExecuteDataEntity> SelectByEncyclicId(int EncyclicId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Parameterised lookup returning every execute row of one encyclic. The result is an
			// empty list when there are none.
			MySqlCommand cmd = da.CreateTextCommand("SELECT * FROM dms_encyclicExecute WHERE encyclic_id = @encyclic_id");

			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

			List<DmsEncyclicExecuteDataEntity> entityList = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		#endregion

		#region SelectCustom

		/// <summary>
		/// 根据自定义sql语句返回实体列表
		/// </summary>
		/// <param name="sql">自定义sql语句</param>
		/// <returns>邮发通知操作表信息的列表</returns>
		public List<DmsEncyclicExecuteDataEntity> SelectCustom(string sql)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// The SQL runs unchanged, so its result must expose the five column names that
			// GetColumnsOrdinal looks up.
			var cmd = da.CreateTextCommand(sql);
			List<DmsEncyclicExecuteDataEntity> entityList = null;
			
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
			
			return entityList;
		}

		#endregion

		#region IsExists

		/// <summary>
		/// 根据条件whereCause的描述存在性
		/// </summary>
		/// <param name="whereCause">条件字符串（请替换了where关键字) ;例如" field1 = 1 and field2 = 2 "</param>
		/// <returns>判断是否存在</returns>
		public bool IsExists(string whereCause)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();			
			// Builds the same SELECT used by SelectSingle and hands it to the data-access object's
			// IsExists for the yes/no answer.
			var cmd = da.CreateTextCommand(String.Format("SELECT * FROM dms_encyclicExecute WHERE {0}", whereCause));

			return da.IsExists(cmd);

		}				

		#endregion

		#endregion
	}
}
