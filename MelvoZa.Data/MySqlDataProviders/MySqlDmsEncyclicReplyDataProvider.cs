/*
 * Stores and reads reply rows of the dms_encyclicReply table, keyed by the pair encyclic_id and
 * user_id, and maps them to DmsEncyclicReplyDataEntity objects. Each public method asks the
 * factory for a new MySqlDataAccess, builds a text command with either bound parameters or
 * caller-supplied SQL fragments, and runs it. Every select resets _isGotColumnsOrdinal before
 * mapping. The first row read from each new reader therefore looks up the four column ordinals
 * again, and later rows reuse them. MapDataEntity consumes one row per call and returns null at
 * the end, which MapDataEntitiesList uses as its stop signal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;


namespace MelvoZa.Data.MySqlDataProviders
{
	#region DmsEncyclicReplyDataProvider

	public class MySqlDmsEncyclicReplyDataProvider : IDmsEncyclicReplyDataProvider
	{
		/// <summary>
		/// Supplies a new MySqlDataAccess to every method, so this provider holds no connection or
		/// command of its own between calls.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;

		public MySqlDmsEncyclicReplyDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#region SQL COMMAND

		/// <summary>
		/// Two statements share one command text, and Insert runs both of them through
		/// ExecuteScalar.
		/// </summary>
		private const string SQL_INSERT = "INSERT INTO dms_encyclicReply (encyclic_id,user_id,reply_time,reply_content) VALUES (@encyclic_id,@user_id,@reply_time,@reply_content); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_encyclicReply WHERE encyclic_id=@encyclic_id AND user_id=@user_id";
		private const string SQL_UPDATE = "UPDATE dms_encyclicReply SET encyclic_id=@encyclic_id,user_id=@user_id,reply_time=@reply_time,reply_content=@reply_content WHERE encyclic_id=@o_encyclic_id AND user_id=@o_user_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_encyclicReply WHERE encyclic_id=@encyclic_id AND user_id=@user_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_encyclicReply";
		/// <summary>
		/// Sorts by encyclic_id first, then by user_id within each encyclic_id, both descending.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_encyclicReply ORDER BY encyclic_id DESC,user_id DESC";

		#endregion

		#region Maping
		
		#region GetColumnsOrdinal

		/// <summary>
		/// These column ordinals are instance state shared by all selects. Each select sets the
		/// flag to false before mapping, so ordinals cached from an earlier reader are not applied
		/// to a new result set whose columns may be in a different order.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexEncyclicId;
		protected int _colIndexUserId;
		protected int _colIndexReplyTime;
		protected int _colIndexReplyContent;
		
		/// <summary>
		/// 从一个DmsEncyclicReplyDataReader中获取字段的定义，仅适用于MySql
		/// </summary>
		/// <param name="reader">MySQL的DmsEncyclicReplyDataReader实例</param>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{			
			// GetOrdinal throws if the result set lacks a column, so any query mapped here must
			// return all four columns under these names.
			_colIndexEncyclicId = reader.GetOrdinal("encyclic_id");
			_colIndexUserId = reader.GetOrdinal("user_id");
			_colIndexReplyTime = reader.GetOrdinal("reply_time");
			_colIndexReplyContent = reader.GetOrdinal("reply_content");
		}

		#endregion

		#region MapDataEntity
		
		/// <summary>
		/// Advances the reader by exactly one row and builds an entity from it. It returns null
		/// once Read reports no more rows. Ordinals are fetched only after the first successful
		/// Read, so an empty result never touches them.
		/// </summary>
		public DmsEncyclicReplyDataEntity MapDataEntity(MySqlDataReader reader)
		{			
			DmsEncyclicReplyDataEntity entity = null;			

			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				entity = new DmsEncyclicReplyDataEntity();
				entity.EncyclicId = MySqlDataReaderHelper.GetInt32(reader, _colIndexEncyclicId);
				// Column values are converted by MySqlDataReaderHelper using the cached ordinals,
				// so they depend on GetColumnsOrdinal having run for this reader.
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
				entity.ReplyTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexReplyTime);
				entity.ReplyContent = MySqlDataReaderHelper.GetString(reader, _colIndexReplyContent);
			}			

			return entity;
		}

		#endregion

		#region MapDataEntitiesList

		/// <summary>
		/// Calls MapDataEntity repeatedly until it returns null. An empty result gives an empty
		/// list, not null. Three rows give three entities in reader order.
		/// </summary>
		public List<DmsEncyclicReplyDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsEncyclicReplyDataEntity> entityList = new List<DmsEncyclicReplyDataEntity>();

            DmsEncyclicReplyDataEntity entity = null;
			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entityList.Add(entity);
				entity = MapDataEntity(reader);
			}

			return entityList;
		}

		#endregion

		#endregion

		#region Delete & Update & Insert

		#region Insert

		/// <summary>
		/// Binds all four columns from the entity, so a ReplyTime or ReplyContent left unset on the
		/// entity is written as it stands.
		/// </summary>
		public void Insert(DmsEncyclicReplyDataEntity entity)
		{			
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(SQL_INSERT);
			
			sqlDataAccess.AddInputParameter(sqlCmd, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@reply_time", MySqlDbType.DateTime, entity.ReplyTime);
			sqlDataAccess.AddInputParameter(sqlCmd, "@reply_content", MySqlDbType.Text, entity.ReplyContent);
			sqlDataAccess.AddReturnValueParameter(sqlCmd, "@returnValue");

            sqlDataAccess.ExecuteScalar(sqlCmd);

		}		

		#endregion
		
		#region Delete

		#region DeleteByPrimaryKeys

		/// <summary>
		/// Both ids must match. A pair with no row affects nothing and raises no error from the
		/// DELETE itself.
		/// </summary>
		public void DeleteByPrimaryKeys(int EncyclicId, int UserId)
		{			
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(SQL_DELETE);
			
			sqlDataAccess.AddInputParameter(sqlCmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@user_id", MySqlDbType.Int32, UserId);			
			sqlDataAccess.ExecuteNonQuery(sqlCmd);
		}

		#endregion
		
		#region Delete

		public void Delete(string whereCause)
		{
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// whereCause is appended verbatim after WHERE, so it must be a complete SQL condition.
			// An empty string leaves a bare WHERE and the statement cannot run.
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand("DELETE FROM dms_encyclicReply WHERE " + whereCause);
			sqlDataAccess.ExecuteNonQuery(sqlCmd);
		}

		#endregion

        #region DeleteByEncyclicId
        
        /// <summary>
        /// 通过概述文档Id删除回复
        /// </summary>
        /// <param name="EncyclicId">概述文档Id</param>
        public void DeleteByEncyclicId(int EncyclicId)
        {
            MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Matches on encyclic_id alone, so it removes the replies of every user for that
            // encyclic.
            MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand("DELETE FROM dms_encyclicReply WHERE encyclic_id = @encyclic_id");

            sqlDataAccess.AddInputParameter(sqlCmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
            sqlDataAccess.ExecuteNonQuery(sqlCmd);
        }
        #endregion
		#endregion
		
		#region Update

		#region UpdateByPrimaryKeys

		/// <summary>
		/// EncyclicId and UserId identify the row as it is now; the entity holds the values it will
		/// have afterwards. For example, (entity{5,9}, 5, 8) moves user 8's reply on encyclic 5 to
		/// user 9.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsEncyclicReplyDataEntity entity, int EncyclicId, int UserId)
		{			
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(SQL_UPDATE);
			
			sqlDataAccess.AddInputParameter(sqlCmd, "@o_encyclic_id", MySqlDbType.Int32, EncyclicId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@o_user_id", MySqlDbType.Int32, UserId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@reply_time", MySqlDbType.DateTime, entity.ReplyTime);
			sqlDataAccess.AddInputParameter(sqlCmd, "@reply_content", MySqlDbType.Text, entity.ReplyContent);			

			
			sqlDataAccess.ExecuteNonQuery(sqlCmd);
		}
		
		#endregion

		#endregion

		#endregion
		
		#region Select

		#region SelectByPrimaryKeys

		public DmsEncyclicReplyDataEntity SelectByPrimaryKeys(int EncyclicId, int UserId)
		{			
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			sqlDataAccess.AddInputParameter(sqlCmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
			sqlDataAccess.AddInputParameter(sqlCmd, "@user_id", MySqlDbType.Int32, UserId);
				
			DmsEncyclicReplyDataEntity entity = null;
			// The reader is disposed when the using block ends, after the single row has been
			// mapped.
			using (MySqlDataReader reader = sqlDataAccess.ExecuteReader(sqlCmd))
			{
				// Forces ordinal lookup on this reader's first row.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		#endregion
		
		#region SelectSingle

		/// <summary>
		/// Only the first row of the result is mapped; any further matching rows are left unread.
		/// </summary>
		public DmsEncyclicReplyDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand("SELECT * FROM dms_encyclicReply WHERE " + whereCause);
					
			DmsEncyclicReplyDataEntity entity = null;
			using (MySqlDataReader reader = sqlDataAccess.ExecuteReader(sqlCmd))
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		#endregion

		#region SelectAll

		public List<DmsEncyclicReplyDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// The flag chooses between the unordered and the descending query.
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
					
			List<DmsEncyclicReplyDataEntity> list = null;
			using (MySqlDataReader reader = sqlDataAccess.ExecuteReader(sqlCmd))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}

			return list;
		}

		#endregion

		#region Select

		public List<DmsEncyclicReplyDataEntity> Select(string whereCause, string sortOrder)
		{			
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();

			string strSql;
			// A null or empty sortOrder omits ORDER BY. For example, whereCause "user_id=5" with
			// sortOrder "reply_time DESC" gives "SELECT * FROM dms_encyclicReply WHERE user_id=5
			// ORDER BY reply_time DESC".
			if (string.IsNullOrEmpty(sortOrder))
			{
				strSql = "SELECT * FROM dms_encyclicReply WHERE " + whereCause;
			}
			else
			{
				strSql = string.Format("SELECT * FROM dms_encyclicReply WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}

			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(strSql);
					
			List<DmsEncyclicReplyDataEntity> list = null;
			using (MySqlDataReader reader = sqlDataAccess.ExecuteReader(sqlCmd))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}

			return list;
		}

        #endregion

        #region SelectByEncyclicId

        public List<DmsEncyclicReplyDataEntity> SelectByEncyclicId(int EncyclicId)
        {
            MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Returns every reply for one encyclic_id, in whatever order the server yields.
            MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand("SELECT * FROM dms_encyclicReply WHERE encyclic_id = @encyclic_id");

            sqlDataAccess.AddInputParameter(sqlCmd, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            List<DmsEncyclicReplyDataEntity> list = null;
            using (MySqlDataReader reader = sqlDataAccess.ExecuteReader(sqlCmd))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }

            return list;
        }
        #endregion
		
		#region SelectCustom	

        public List<DmsEncyclicReplyDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The whole statement comes from the caller. Its result must still expose encyclic_id,
            // user_id, reply_time and reply_content, because mapping looks them up by name.
            MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand(sql);

            List<DmsEncyclicReplyDataEntity> list = null;
            using (MySqlDataReader reader = sqlDataAccess.ExecuteReader(sqlCmd))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }

            return list;
        }
        #endregion
		#endregion

		#region IsExists

		public bool IsExists(string whereCause)
		{
			MySqlDataAccess sqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// The condition is appended verbatim as in Delete. How a match is detected is left to
			// MySqlDataAccess.IsExists.
			MySqlCommand sqlCmd = sqlDataAccess.CreateTextCommand("SELECT * FROM dms_encyclicReply WHERE " + whereCause);
					
			return sqlDataAccess.IsExists(sqlCmd);
		}

		#endregion
	}

	#endregion
}
