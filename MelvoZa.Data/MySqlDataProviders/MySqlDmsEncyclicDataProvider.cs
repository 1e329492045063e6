/*
 * Reads and writes rows of the MySQL table dms_encyclic and maps each row to a
 * DmsEncyclicDataEntity. Every public method gets a new data-access object from the factory passed
 * to the constructor, builds a text command, and either binds typed parameters or pastes a
 * caller-supplied condition into the SQL before running it. Query methods first clear the shared
 * _isGotColumnsOrdinal flag. MapDataEntity then resolves column positions on the first row of each
 * result set and reuses them for later rows. MapDataEntitiesList calls MapDataEntity repeatedly
 * until it returns null at the end of the reader.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{	
	/// <summary>
	/// MySql邮发通知表数据访问实现类
	/// </summary>	
	public class MySqlDmsEncyclicDataProvider : IDmsEncyclicDataProvider
	{
		#region SQL

		private const string SQL_INSERT = "INSERT INTO dms_encyclic (sponsor_id,encyclic_startTime,encyclic_action,encyclic_notifyType,encyclic_remark,encyclic_finishTime) VALUES (@sponsor_id,@encyclic_startTime,@encyclic_action,@encyclic_notifyType,@encyclic_remark,@encyclic_finishTime); SELECT @@IDENTITY;";
		
		private const string SQL_DELETE = "DELETE FROM dms_encyclic WHERE encyclic_id=@encyclic_id";
		
		private const string SQL_UPDATE = "UPDATE dms_encyclic SET sponsor_id=@sponsor_id,encyclic_startTime=@encyclic_startTime,encyclic_action=@encyclic_action,encyclic_notifyType=@encyclic_notifyType,encyclic_remark=@encyclic_remark,encyclic_finishTime=@encyclic_finishTime WHERE encyclic_id=@o_encyclic_id";
		
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_encyclic WHERE encyclic_id=@encyclic_id";
		
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_encyclic";
		
		/// <summary>
		/// Chosen by SelectAll when isSortDesc is true, so rows come back with the highest
		/// encyclic_id first.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_encyclic ORDER BY encyclic_id DESC";

		#endregion

		#region 构造本类实例对象

		/// <summary>
		/// 构造本类实例对象
		/// </summary>
		/// <param name="dataProviderFactory">数据访问对象工厂类的实例</param>
		public MySqlDmsEncyclicDataProvider(DataProviderFactory dataProviderFactory)
		{
            this._dataProviderFactory = dataProviderFactory;
		}

		#endregion
		
		#region 字段定义

		/// <summary>
		/// Each method asks this factory for its own data-access object per call; no connection or
		/// command is kept on the instance.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;
		
		/// <summary>
		/// Shared by all calls on this instance. Every query method sets it to false before
		/// mapping, so ordinals are fetched again for each new reader. This matters most for
		/// SelectCustom, whose column order may differ from SELECT *.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		
		/// <summary>
		/// The seven _colIndex fields hold column positions written by GetColumnsOrdinal. They are
		/// only meaningful for the reader that was current when the flag was last set to true.
		/// </summary>
		protected int _colIndexEncyclicId;
		
		protected int _colIndexSponsorId;
		
		protected int _colIndexEncyclicStartTime;
		
		protected int _colIndexEncyclicAction;
		
		protected int _colIndexEncyclicNotifyType;
		
		protected int _colIndexEncyclicRemark;
		
		protected int _colIndexEncyclicFinishTime;

		#endregion

		#region 帮助方法
		
		#region GetColumnsOrdinal
		
		/// <summary>
		/// Turns each column name into its position in the current result set. GetOrdinal throws
		/// IndexOutOfRangeException when a name is missing, so any SQL whose reader is mapped here
		/// must return all seven columns under these exact names.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
            this._colIndexEncyclicId = reader.GetOrdinal("encyclic_id");
            this._colIndexSponsorId = reader.GetOrdinal("sponsor_id");
            this._colIndexEncyclicStartTime = reader.GetOrdinal("encyclic_startTime");
            this._colIndexEncyclicAction = reader.GetOrdinal("encyclic_action");
            this._colIndexEncyclicNotifyType = reader.GetOrdinal("encyclic_notifyType");
            this._colIndexEncyclicRemark = reader.GetOrdinal("encyclic_remark");
            this._colIndexEncyclicFinishTime = reader.GetOrdinal("encyclic_finishTime");
		}

		#endregion
		
		#region MapDataEntity
		
		/// <summary>
		/// Advances the reader by one row and builds an entity from it, or returns null once no
		/// rows remain. A single call reads only one row, so SelectByPrimaryKeys and SelectSingle
		/// return the first row of their result, even when the condition matches several.
		/// </summary>
		public DmsEncyclicDataEntity MapDataEntity(MySqlDataReader reader)
		{			
			DmsEncyclicDataEntity entity = null;			
			if (reader.Read())
			{	
				// Column positions are looked up only on the first row read after the flag is
				// reset; later rows reuse the cached indexes.
				if (!this._isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}
				
				entity = new DmsEncyclicDataEntity();
				
				entity.EncyclicId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexEncyclicId);
				
				entity.SponsorId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexSponsorId);
				
				entity.EncyclicStartTime = MySqlDataReaderHelper.GetDateTime(reader, this._colIndexEncyclicStartTime);
				
				entity.EncyclicAction = MySqlDataReaderHelper.GetInt32(reader, this._colIndexEncyclicAction);
				
				entity.EncyclicNotifyType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexEncyclicNotifyType);
				
				entity.EncyclicRemark = MySqlDataReaderHelper.GetString(reader, this._colIndexEncyclicRemark);
				
				// The finish time uses the overload that also reports NULL. Its negation is stored
				// in EncyclicFinishTimeNotNull, which Insert and UpdateByPrimaryKeys later pass as
				// the last argument to AddInputParameter for @encyclic_finishTime.
				bool isEncyclicFinishTimeNull;
				entity.EncyclicFinishTime = MySqlDataReaderHelper.GetDateTime(reader, this._colIndexEncyclicFinishTime, out isEncyclicFinishTimeNull);
				entity.EncyclicFinishTimeNotNull = !isEncyclicFinishTimeNull;
				
			}			
			
			return entity;
		}
		
		#endregion
		
		#region MapDataEntitiesList
		
		/// <summary>
		/// Example: a reader holding 3 rows yields three entities, and the fourth MapDataEntity
		/// call returns null, which ends the loop with 3 items. An empty result gives an empty
		/// list, not null.
		/// </summary>
		public List<DmsEncyclicDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsEncyclicDataEntity> entityList = new List<DmsEncyclicDataEntity>();
			DmsEncyclicDataEntity entity = null;
			
			for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader))
			{
				entityList.Add(entity);
			}
			
			return entityList;
		}
		
		#endregion

		#endregion

		#region IDmsEncyclicDataProvider 成员
		
		#region Insert
		
		/// <summary>
		/// 插入一条数据
		/// </summary>
		/// <param name="entity">邮发通知表数据实体</param>
		public void Insert(DmsEncyclicDataEntity entity)
		{
			// The entity's own EncyclicId is not sent. After the batch runs, the identity value
			// returned by SELECT @@IDENTITY is written back into the entity, so the caller's
			// object carries the new key. If the scalar is null, the id stays as it was.
			var da = this._dataProviderFactory.CreateMySqlDataAccess();

			MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);
			
			da.AddInputParameter(cmd, "@sponsor_id", MySqlDbType.Int32, entity.SponsorId);
			da.AddInputParameter(cmd, "@encyclic_startTime", MySqlDbType.DateTime, entity.EncyclicStartTime);
			da.AddInputParameter(cmd, "@encyclic_action", MySqlDbType.Int32, entity.EncyclicAction);
			da.AddInputParameter(cmd, "@encyclic_notifyType", MySqlDbType.Int32, entity.EncyclicNotifyType);
			da.AddInputParameter(cmd, "@encyclic_remark", MySqlDbType.VarString, entity.EncyclicRemark);
			da.AddInputParameter(cmd, "@encyclic_finishTime", MySqlDbType.DateTime, entity.EncyclicFinishTime, entity.EncyclicFinishTimeNotNull);
			da.AddReturnValueParameter(cmd, "@returnValue");

			var retValue = da.ExecuteScalar(cmd);
			
			if (retValue != null)
			{
				// Convert.ToInt32 accepts whatever numeric type the driver returns for @@IDENTITY.
				// It throws OverflowException for values above Int32.MaxValue.
				entity.EncyclicId = Convert.ToInt32(retValue);
			}
		}			
		
		#endregion
		
		#region DeleteByPrimaryKeys
		
		/// <summary>
		/// 根据主键删除数据
		/// </summary>
		public void  DeleteByPrimaryKeys(int EncyclicId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			var cmd = da.CreateTextCommand(SQL_DELETE);
			
			// Matches at most the single row whose encyclic_id equals the argument. A missing id
			// simply affects zero rows.
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			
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
			// The condition is inserted verbatim after WHERE, so it must be a SQL boolean
			// expression without the WHERE keyword. For example, "sponsor_id = 5" becomes "DELETE
			// FROM dms_encyclic WHERE sponsor_id = 5". An empty string leaves a bare WHERE that
			// the server cannot parse.
			var cmd = da.CreateTextCommand(String.Format("DELETE FROM dms_encyclic WHERE {0}", whereCause));

			int recordsAffected = da.ExecuteNonQuery(cmd);
		}

		#endregion
		
		#region UpdateByPrimaryKeys
		
		/// <summary>
		/// 根据主键更新数据
		/// </summary>
		/// <param name="entity">邮发通知表数据实体</param>
		public void  UpdateByPrimaryKeys(DmsEncyclicDataEntity entity, int EncyclicId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);
			
			// The match key is bound separately from the entity values, so the entity's EncyclicId
			// field plays no part in choosing the row.
			da.AddInputParameter(cmd, "@o_encyclic_id", MySqlDbType.Int32, EncyclicId);
			da.AddInputParameter(cmd, "@sponsor_id", MySqlDbType.Int32, entity.SponsorId);
			da.AddInputParameter(cmd, "@encyclic_startTime", MySqlDbType.DateTime, entity.EncyclicStartTime);
			da.AddInputParameter(cmd, "@encyclic_action", MySqlDbType.Int32, entity.EncyclicAction);
			da.AddInputParameter(cmd, "@encyclic_notifyType", MySqlDbType.Int32, entity.EncyclicNotifyType);
			da.AddInputParameter(cmd, "@encyclic_remark", MySqlDbType.VarString, entity.EncyclicRemark);
			da.AddInputParameter(cmd, "@encyclic_finishTime", MySqlDbType.DateTime, entity.EncyclicFinishTime, entity.EncyclicFinishTimeNotNull);
			
			int recordsAffected = da.ExecuteNonQuery(cmd);
		}
		
		#endregion
		
		#region SelectByPrimaryKeys
		
		/// <summary>
		/// 根据主键查询数据
		/// </summary>
		/// <returns>返回邮发通知表数据实体</returns>	
		public DmsEncyclicDataEntity SelectByPrimaryKeys(int EncyclicId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			
			da.AddInputParameter(cmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			
			DmsEncyclicDataEntity entity = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				// Clearing the flag makes MapDataEntity fetch ordinals from this reader rather
				// than reuse positions from an earlier query.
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
		/// <returns>返回邮发通知表数据实体</returns>
		public DmsEncyclicDataEntity SelectSingle(string whereCause)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Same verbatim condition as Delete. Only the first returned row is mapped, and null
			// comes back when nothing matches.
			var cmd = da.CreateTextCommand(String.Format("SELECT * FROM dms_encyclic WHERE {0}", whereCause));
			DmsEncyclicDataEntity entity = null;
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
		/// <returns>邮发通知表信息的列表</returns>
		public List<DmsEncyclicDataEntity> SelectAll(bool isSortDesc)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Without descending order, SQL_SELECT_ALL has no ORDER BY, so row order is whatever
			// the server returns.
			MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			
			List<DmsEncyclicDataEntity> entityList = null;
			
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
		/// <returns>邮发通知表信息的列表</returns>
		public List<DmsEncyclicDataEntity> Select(string whereCause, string sortOrder)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			
			string sqlSelectWithCondition;
			
			// A null or empty sortOrder omits ORDER BY. Otherwise the text is appended as given,
			// for example "encyclic_id DESC" gives "... WHERE {condition} ORDER BY encyclic_id
			// DESC".
			if (String.IsNullOrEmpty(sortOrder))
			{
				sqlSelectWithCondition = String.Format("SELECT * FROM dms_encyclic WHERE {0}", whereCause);
			}
			else
			{
				sqlSelectWithCondition = String.Format("SELECT * FROM dms_encyclic WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			
			var cmd = da.CreateTextCommand(sqlSelectWithCondition);
			List<DmsEncyclicDataEntity> entityList = null;
			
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
		/// <returns>邮发通知表信息的列表</returns>
		public List<DmsEncyclicDataEntity> SelectCustom(string sql)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// The statement runs exactly as passed in. Because mapping goes through
			// GetColumnsOrdinal, the result must contain all seven dms_encyclic column names.
			var cmd = da.CreateTextCommand(sql);
			List<DmsEncyclicDataEntity> entityList = null;
			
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
			// Builds the same SELECT that SelectSingle uses and leaves the existence decision to
			// the data-access object's IsExists.
			var cmd = da.CreateTextCommand(String.Format("SELECT * FROM dms_encyclic WHERE {0}", whereCause));

			return da.IsExists(cmd);

		}				

		#endregion
			

		/// <summary>
		/// 根据SponsorId，删除数据
		/// </summary>
		public void DeleteBySponsorId(int sponsorId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			// Unlike DeleteByPrimaryKeys, this removes every row belonging to the sponsor, which
			// may be zero, one or many.
			var cmd = da.CreateTextCommand("DELETE FROM dms_encyclic WHERE sponsor_id = @sponsor_id");

			da.AddInputParameter(cmd, "@sponsor_id", MySqlDbType.Int32, sponsorId);

			int recordsAffected = da.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Returns all rows whose sponsor_id equals the argument, in server order. The list is
		/// empty when the sponsor has none.
		/// </summary>
		public List<DmsEncyclicDataEntity> SelectBySponsorId(int sponsorId)
		{
			var da = this._dataProviderFactory.CreateMySqlDataAccess();
			var cmd = da.CreateTextCommand("SELECT * FROM dms_encyclic WHERE sponsor_id = @sponsor_id");

			da.AddInputParameter(cmd, "@sponsor_id", MySqlDbType.Int32, sponsorId);

			List<DmsEncyclicDataEntity> entityList = null;

			using (var reader = da.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entityList = this.MapDataEntitiesList(reader);
			}

			return entityList;
		}

		#endregion
	}
}
