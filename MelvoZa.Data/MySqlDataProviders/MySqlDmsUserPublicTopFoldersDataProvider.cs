/*
 * Reads and writes rows of dms_userPublicTopFolders, a table keyed by the pair user_id and
 * folder_id. Each method gets a fresh MySqlDataAccess from the factory. Query methods hand their
 * reader to MapDataEntity, which maps one row per call and returns null at the end, and
 * MapDataEntitiesList keeps calling it until then. Column ordinals are looked up by name on the
 * first row and cached in instance fields, so every query method clears _isGotColumnsOrdinal
 * before mapping. The string-based methods insert the caller's text after WHERE or ORDER BY
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Common;

namespace MelvoZa.Data.MySqlDataProviders
{ 
	/// <summary>
	/// MySqlDmsUserPublicTopFolders数据提供器
	/// </summary>
	public class MySqlDmsUserPublicTopFoldersDataProvider : IDmsUserPublicTopFoldersDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO dms_userPublicTopFolders (user_id,folder_id) VALUES (@user_id,@folder_id); SELECT @@IDENTITY;";

		private const string SQL_DELETE = "DELETE FROM dms_userPublicTopFolders WHERE user_id=@user_id AND folder_id=@folder_id";

		private const string SQL_UPDATE = "UPDATE dms_userPublicTopFolders SET user_id=@user_id,folder_id=@folder_id WHERE user_id=@o_user_id AND folder_id=@o_folder_id";

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_userPublicTopFolders WHERE user_id=@user_id AND folder_id=@folder_id";

		private const string SQL_SELECT_ALL = "SELECT * FROM dms_userPublicTopFolders";

		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_userPublicTopFolders ORDER BY user_id DESC,folder_id DESC";

		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// Shared by all query methods: true once the two ordinals below hold positions for the
		/// reader being mapped. Each query resets it before mapping, because cached ordinals belong
		/// to the previous result set.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		protected int _colIndexUserId;
		protected int _colIndexFolderId;

		/// <summary>
		/// 构造器
		/// </summary>
		public MySqlDmsUserPublicTopFoldersDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// 获取字段索引
		/// </summary>
		/// <param name="reader"></param>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			// Looked up by name because the queries use SELECT *, so column order does not matter;
			// GetOrdinal throws if either column is missing from the result.
			this._colIndexUserId = reader.GetOrdinal("user_id");
			this._colIndexFolderId = reader.GetOrdinal("folder_id");
		}

		/// <summary>
		/// 映射到数据实体
		/// </summary>
		public DmsUserPublicTopFoldersDataEntity MapDataEntity(MySqlDataReader reader)
		{
		    // Stays null when Read finds no further row, which is the end signal
		    // MapDataEntitiesList relies on.
		    DmsUserPublicTopFoldersDataEntity entity = null;
		    if (reader.Read())
		    {
				// Ordinals are fetched only on the first row after a reset and reused for the
				// later rows of the same reader.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);

					_isGotColumnsOrdinal = true;
				}

				entity = new DmsUserPublicTopFoldersDataEntity();
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexUserId);
				entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFolderId);
			}

			return entity;
		}

		/// <summary>
		/// 映射到数据实体集
		/// </summary>
		public List<DmsUserPublicTopFoldersDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsUserPublicTopFoldersDataEntity> entityList = new List<DmsUserPublicTopFoldersDataEntity>();

		    DmsUserPublicTopFoldersDataEntity entiy = null;
			// Each call advances the reader one row: for three rows the fourth call returns null
			// and the list holds three entities, and an empty result gives an empty list rather
			// than null.
			while ((entiy = MapDataEntity(reader)) != null)
			{
			    entityList.Add(entiy);
			}

			return entityList;
		}

		/// <summary>
		/// 插入
		/// </summary>
		public void Insert(DmsUserPublicTopFoldersDataEntity entity)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_INSERT);
			
			mySqlDataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			mySqlDataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			mySqlDataAccess.AddReturnValueParameter(cmd, "@returnValue");
			// The scalar result is not read, so the entity is left exactly as passed in.
			mySqlDataAccess.ExecuteScalar(cmd);
		}

		/// <summary>
		/// 通过主键删除
		/// </summary>
		public void DeleteByPrimaryKeys(int UserId, int FolderId)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_DELETE);
			
			mySqlDataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, UserId);
			mySqlDataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, FolderId);
			mySqlDataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 删除
		/// </summary>
		public void Delete(string whereCause)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// whereCause is the whole condition without the WHERE keyword, placed as is; unlike
			// DeleteByPrimaryKeys it can remove any number of rows.
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(string.Format("DELETE FROM dms_userPublicTopFolders WHERE {0}", whereCause));
			mySqlDataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 更新
		/// </summary>
		public void UpdateByPrimaryKeys(DmsUserPublicTopFoldersDataEntity entity, int UserId, int FolderId)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_UPDATE);
			
			// Example: to move user 5's row from folder 10 to folder 12, pass UserId 5 and
			// FolderId 10 with an entity holding 5 and 12; the UPDATE matches on 5 and 10 and
			// writes 5 and 12.
			mySqlDataAccess.AddInputParameter(cmd, "@o_user_id", MySqlDbType.Int32, UserId);
			mySqlDataAccess.AddInputParameter(cmd, "@o_folder_id", MySqlDbType.Int32, FolderId);
			mySqlDataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			mySqlDataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			mySqlDataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 通过主键查询
		/// </summary>
		public DmsUserPublicTopFoldersDataEntity SelectByPrimaryKeys(int UserId, int FolderId)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			mySqlDataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, UserId);
			mySqlDataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, FolderId);

		    DmsUserPublicTopFoldersDataEntity entity = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				// Cleared before mapping because the flag may still be true from an earlier query
				// on this instance.
				_isGotColumnsOrdinal = false;

				// Only the first row is read; the result is null when no row matches.
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// 查询单条记录
		/// </summary>
		public DmsUserPublicTopFoldersDataEntity SelectSingle(string whereCause)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_userPublicTopFolders WHERE {0}", whereCause));

		    DmsUserPublicTopFoldersDataEntity entity = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;

				// If whereCause matches several rows, only the first one the reader returns is
				// mapped.
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// 查询全部记录
		/// </summary>
		public List<DmsUserPublicTopFoldersDataEntity> SelectAll(bool isSortDesc)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// Only the descending choice sends an ORDER BY; otherwise rows come in whatever order
			// MySQL returns.
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

		    List<DmsUserPublicTopFoldersDataEntity> entityList = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;

				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		/// <summary>
		/// 查询记录
		/// </summary>
		public List<DmsUserPublicTopFoldersDataEntity> Select(string whereCause, string sortOrder)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();

		    string strSql;
		    // A null or empty sortOrder leaves out ORDER BY; otherwise it follows as is, e.g.
		    // whereCause user_id=3 with sortOrder folder_id DESC gives SELECT * FROM
		    // dms_userPublicTopFolders WHERE user_id=3 ORDER BY folder_id DESC.
		    if (string.IsNullOrEmpty(sortOrder))
		    {
		        strSql = string.Format("SELECT * FROM dms_userPublicTopFolders WHERE {0}", whereCause);
		    }
		    else
		    {
		        strSql = string.Format("SELECT * FROM dms_userPublicTopFolders WHERE {0} ORDER BY {1}", whereCause, sortOrder);
		    }
		    MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(strSql);

		    List<DmsUserPublicTopFoldersDataEntity> entityList = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;

				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		/// <summary>
		/// 查询记录
		/// </summary>
		public List<DmsUserPublicTopFoldersDataEntity> SelectCustom(string sql)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// The SQL runs unchanged, but its result must still carry user_id and folder_id
			// columns, because the mapper looks them up by name.
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(sql);

		    List<DmsUserPublicTopFoldersDataEntity> entityList = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;

				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		/// <summary>
		/// 是否存在满足条件的记录
		/// </summary>
		public bool IsExists(string whereCause)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_userPublicTopFolders WHERE {0}", whereCause));

			// The answer comes from IsExists on the data access object, given a SELECT * with the
			// caller's condition.
			return mySqlDataAccess.IsExists(cmd);
		}
	}
}
