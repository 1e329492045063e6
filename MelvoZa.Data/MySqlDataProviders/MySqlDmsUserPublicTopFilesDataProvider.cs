/*
 * Maps rows of the dms_userPublicTopFiles table, a two-column table identified by user_id and
 * file_id, to DmsUserPublicTopFilesDataEntity objects, and writes entities back. Each public
 * method gets a new MySqlDataAccess from the factory and runs either a fixed statement with Int32
 * parameters or one assembled from caller-supplied SQL text. Before every read,
 * _isGotColumnsOrdinal is cleared so that MapDataEntity resolves the two column positions on the
 * first row and reuses them for the rest. MapDataEntitiesList collects rows by calling
 * MapDataEntity until it returns null. The cached positions and the flag belong to the instance
 * and are refilled by each read in turn.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

// 类名称：MySqlDmsUserPublicTopFilesDataProvider
// 项目描述：MySql DataProvider for dms_userPublicTopFiles table

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUserPublicTopFilesDataProvider : IDmsUserPublicTopFilesDataProvider
    {
		private const string SQL_INSERT = "INSERT INTO dms_userPublicTopFiles (user_id,file_id) VALUES (@user_id,@file_id); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_userPublicTopFiles WHERE user_id=@user_id AND file_id=@file_id";
		private const string SQL_UPDATE = "UPDATE dms_userPublicTopFiles SET user_id=@user_id,file_id=@file_id WHERE user_id=@o_user_id AND file_id=@o_file_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_userPublicTopFiles WHERE user_id=@user_id AND file_id=@file_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_userPublicTopFiles";
		/// <summary>
		/// SelectAll uses this when isSortDesc is true: rows are sorted by user_id descending, and
		/// by file_id descending for the same user.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_userPublicTopFiles ORDER BY user_id DESC,file_id DESC";

		/// <summary>
		/// DataProviderFactory实例
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// Set false by every read method before mapping and set true by MapDataEntity once the
		/// ordinal fields are filled from the first row.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
        
        /*column ordinal*/
		protected int _colIndexUserId;
		protected int _colIndexFileId;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public MySqlDmsUserPublicTopFilesDataProvider(DataProviderFactory dataProviderFactory)
		{
		    _dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
        /// 判断结果集列序号
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
        	// Positions come from the reader's current result set, so they are valid only for that
        	// set. If user_id or file_id is missing, GetOrdinal throws.
        	_colIndexUserId = reader.GetOrdinal("user_id");
        	_colIndexFileId = reader.GetOrdinal("file_id");
        }

		/// <summary>
		/// 将 MySqlDataReader 转换为 DmsUserPublicTopFilesDataEntity
		/// </summary>
        public DmsUserPublicTopFilesDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsUserPublicTopFilesDataEntity entity = null;
            // Reads the next row. Returning null once the rows run out is the stop condition for
            // MapDataEntitiesList.
            if (reader.Read())
			{
				// The lookup runs only for the first row after a reset. For example, with five
				// rows GetColumnsOrdinal is called once and the other four rows reuse the indexes.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}
				entity = new DmsUserPublicTopFilesDataEntity();
				// Both values are read by cached position through MySqlDataReaderHelper.GetInt32.
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader,_colIndexUserId);
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader,_colIndexFileId);
				
			}
            return entity;
        }

        /// <summary>
        /// 将 MySqlDataReader 转换为 DmsUserPublicTopFilesDataEntity 列表
        /// </summary>
		public  List<DmsUserPublicTopFilesDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
		    var entitylist = new List<DmsUserPublicTopFilesDataEntity>();
		    DmsUserPublicTopFilesDataEntity entity = null;
		    // One row is read per pass, so the list keeps the reader's order. No rows yields an
		    // empty list, not null.
		    for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader))
		    {
		        entitylist.Add(entity);
			}
		    return entitylist;
		}
		
		/// <summary>
		/// 插入数据到表[ dms_userPublicTopFiles ]
		/// </summary>
		public void Insert(DmsUserPublicTopFilesDataEntity entity)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand(SQL_INSERT);
            db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,entity.UserId);
db.AddInputParameter(cmd,"@file_id",MySqlDbType.Int32,entity.FileId);
db.AddReturnValueParameter(cmd, "@returnValue");
            // The scalar returned by the batch is dropped, so the caller gets no result from the
            // insert.
            db.ExecuteScalar(cmd);
		}

		/// <summary>
        /// 按主键删除
        /// </summary>
		public void DeleteByPrimaryKeys(int UserId,int FileId)
		{
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand(SQL_DELETE);
            db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,UserId);
db.AddInputParameter(cmd,"@file_id",MySqlDbType.Int32,FileId);
            db.ExecuteNonQuery(cmd);
		}

        /// <summary>
        /// 按条件删除
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause becomes the statement's condition text exactly as given. An empty string
            // leaves WHERE with nothing after it.
            MySqlCommand cmd = db.CreateTextCommand($"DELETE FROM dms_userPublicTopFiles WHERE {whereCause}");
            db.ExecuteNonQuery(cmd);
        }
		
		/// <summary>
		/// 按主键更新表[ dms_userPublicTopFiles ]
		/// </summary>
		public void UpdateByPrimaryKeys(DmsUserPublicTopFilesDataEntity entity, int UserId,int FileId)
		{
			MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();            
			MySqlCommand cmd = db.CreateTextCommand(SQL_UPDATE);
			// UserId and FileId identify the row as it is now; the entity holds the pair it is
			// changed to.
			db.AddInputParameter(cmd,"@o_user_id",MySqlDbType.Int32,UserId);
db.AddInputParameter(cmd,"@o_file_id",MySqlDbType.Int32,FileId);

            db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,entity.UserId);
db.AddInputParameter(cmd,"@file_id",MySqlDbType.Int32,entity.FileId);
			db.ExecuteNonQuery(cmd);       
		}

        /// <summary>
        /// 按主键串获取数据
        /// </summary>
        /// <returns>实体对象</returns>
		public DmsUserPublicTopFilesDataEntity SelectByPrimaryKeys(int UserId,int FileId)
		{
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,UserId);
db.AddInputParameter(cmd,"@file_id",MySqlDbType.Int32,FileId);
            DmsUserPublicTopFilesDataEntity entity = null;
            // The using block disposes the reader after at most one row has been read.
            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
            	// Reset so the positions come from this query's result set, not from a previous
            	// read on the same instance.
            	_isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
		}

		
		/// <summary>
        /// 根据条件获取单条数据实体
        /// </summary>
        /// <returns>实体对象</returns>
		public DmsUserPublicTopFilesDataEntity SelectSingle(string whereCause)
		{
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first row returned is mapped, and any others are skipped. No match gives
            // null.
            MySqlCommand cmd = db.CreateTextCommand($"SELECT * FROM dms_userPublicTopFiles WHERE {whereCause}");
            DmsUserPublicTopFilesDataEntity entity = null;
            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
            	_isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
		}
		
		/// <summary>
        /// 获取全部数据实体的列表
        /// </summary>
        /// <returns>实体对象列表</returns>
		public List<DmsUserPublicTopFilesDataEntity> SelectAll(bool isSortDesc)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
		    MySqlCommand cmd = db.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
		    List<DmsUserPublicTopFilesDataEntity> entitylist = null;
		    using (MySqlDataReader reader = db.ExecuteReader(cmd))
		    {
		    	_isGotColumnsOrdinal = false;
		        entitylist = MapDataEntitiesList(reader);
		    }
		    return entitylist;
		}

		/// <summary>
        /// 按条件返回数据实体列表
        /// </summary>
        /// <returns>实体对象列表</returns>
		public List<DmsUserPublicTopFilesDataEntity> Select(string whereCause, string sortOrder)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
		    string sql;
		    // With a null or empty sortOrder there is no ORDER BY, and row order is left to the
		    // server. Otherwise sortOrder is appended after ORDER BY exactly as given.
		    if (String.IsNullOrEmpty(sortOrder))
		    {
		        sql = $"SELECT * FROM dms_userPublicTopFiles WHERE {whereCause}";
		    }
		    else
		    {
		        sql = $"SELECT * FROM dms_userPublicTopFiles WHERE {whereCause} ORDER BY {sortOrder}";
		    }
		    MySqlCommand cmd = db.CreateTextCommand(sql);
		    List<DmsUserPublicTopFilesDataEntity> entitylist = null;
		    using (MySqlDataReader reader = db.ExecuteReader(cmd))
		    {
		    	_isGotColumnsOrdinal = false;
		        entitylist = MapDataEntitiesList(reader);
		    }
		    return entitylist;
		}

		/// <summary>
        /// 按自定义SQL语句返回数据实体列表
        /// </summary>
        /// <returns>实体对象列表</returns>
		public List<DmsUserPublicTopFilesDataEntity> SelectCustom(string sql)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
		    // Whatever query the caller passes must produce columns named user_id and file_id,
		    // because the mapping resolves them by name.
		    MySqlCommand cmd = db.CreateTextCommand(sql);
		    List<DmsUserPublicTopFilesDataEntity> entitylist = null;
		    using (MySqlDataReader reader = db.ExecuteReader(cmd))
		    {
		    	_isGotColumnsOrdinal = false;
		        entitylist = MapDataEntitiesList(reader);
		    }
		    return entitylist;
		}

        /// <summary>
        /// 按条件判断是否存在指定记录
        /// </summary>
        /// <returns>是否存在</returns>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand($"SELECT * FROM dms_userPublicTopFiles WHERE {whereCause}");
            // MySqlDataAccess.IsExists makes the decision; this method only builds the filtered
            // SELECT it runs.
            return db.IsExists(cmd);
        }
	}
}
