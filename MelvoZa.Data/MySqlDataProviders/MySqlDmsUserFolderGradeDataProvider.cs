/*
 * Maps rows of the dms_userFolderGrade table, whose rows are identified by the pair folder_id and
 * user_id, to DmsUserFolderGradeDataEntity objects, and writes entities back. Each public method
 * gets a fresh MySqlDataAccess from the factory and builds a text command, either from a fixed SQL
 * constant with typed Int32 parameters or from SQL fragments the caller supplies. Every read
 * method clears _isGotColumnsOrdinal before mapping. The first row then looks up the column
 * positions once, and later rows reuse them; MapDataEntitiesList repeats MapDataEntity until it
 * returns null. The ordinal fields and the flag are instance state shared by every read on the
 * same provider.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

// 类名称：MySqlDmsUserFolderGradeDataProvider
// 项目描述：MySql DataProvider for dms_userFolderGrade table

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUserFolderGradeDataProvider : IDmsUserFolderGradeDataProvider
    {
		private const string SQL_INSERT = "INSERT INTO dms_userFolderGrade (folder_id,user_id,grade_value) VALUES (@folder_id,@user_id,@grade_value); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM dms_userFolderGrade WHERE folder_id=@folder_id AND user_id=@user_id";
		private const string SQL_UPDATE = "UPDATE dms_userFolderGrade SET folder_id=@folder_id,user_id=@user_id,grade_value=@grade_value WHERE folder_id=@o_folder_id AND user_id=@o_user_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_userFolderGrade WHERE folder_id=@folder_id AND user_id=@user_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_userFolderGrade";
		/// <summary>
		/// Used by SelectAll when isSortDesc is true: rows are sorted by folder_id descending, and
		/// by user_id descending within the same folder.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_userFolderGrade ORDER BY folder_id DESC,user_id DESC";

		/// <summary>
		/// DataProviderFactory实例
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// False means the three ordinal fields must be refreshed from the next row read. Read
		/// methods set it false before mapping, and MapDataEntity sets it true after filling the
		/// fields.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
        
        /*column ordinal*/
		protected int _colIndexFolderId;
		protected int _colIndexUserId;
		protected int _colIndexGradeValue;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public MySqlDmsUserFolderGradeDataProvider(DataProviderFactory dataProviderFactory)
		{
		    _dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
        /// 判断结果集列序号
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
        	// GetOrdinal resolves each name against the reader's current result set, so the cached
        	// positions are valid only for that set. A result set without one of these three
        	// columns makes GetOrdinal throw.
        	_colIndexFolderId = reader.GetOrdinal("folder_id");
        	_colIndexUserId = reader.GetOrdinal("user_id");
        	_colIndexGradeValue = reader.GetOrdinal("grade_value");
        }

		/// <summary>
		/// 将 MySqlDataReader 转换为 DmsUserFolderGradeDataEntity
		/// </summary>
        public DmsUserFolderGradeDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsUserFolderGradeDataEntity entity = null;
            // Advances one row. When no row is left, the method returns null, and that null is
            // what ends the loop in MapDataEntitiesList.
            if (reader.Read())
			{
				// Ordinals are fetched only on the first row after a reset. For example, a
				// three-row result calls GetColumnsOrdinal once, and rows two and three reuse the
				// cached indexes.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}
				entity = new DmsUserFolderGradeDataEntity();
				// Values are read by cached position through MySqlDataReaderHelper.GetInt32, not
				// by column name.
				entity.FolderId = MySqlDataReaderHelper.GetInt32(reader,_colIndexFolderId);
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader,_colIndexUserId);
				entity.GradeValue = MySqlDataReaderHelper.GetInt32(reader,_colIndexGradeValue);
				
			}
            return entity;
        }

        /// <summary>
        /// 将 MySqlDataReader 转换为 DmsUserFolderGradeDataEntity 列表
        /// </summary>
		public  List<DmsUserFolderGradeDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
		    var entitylist = new List<DmsUserFolderGradeDataEntity>();
		    DmsUserFolderGradeDataEntity entity = null;
		    // Each pass reads one more row. A result set with no rows yields an empty list, not
		    // null.
		    for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader))
		    {
		        entitylist.Add(entity);
			}
		    return entitylist;
		}
		
		/// <summary>
		/// 插入数据到表[ dms_userFolderGrade ]
		/// </summary>
		public void Insert(DmsUserFolderGradeDataEntity entity)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand(SQL_INSERT);
            db.AddInputParameter(cmd,"@folder_id",MySqlDbType.Int32,entity.FolderId);
db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,entity.UserId);
db.AddInputParameter(cmd,"@grade_value",MySqlDbType.Int32,entity.GradeValue);
db.AddReturnValueParameter(cmd, "@returnValue");
            // The identity value returned by the batch is discarded, so this method reports
            // nothing about the inserted row.
            db.ExecuteScalar(cmd);
		}

		/// <summary>
        /// 按主键删除
        /// </summary>
		public void DeleteByPrimaryKeys(int FolderId,int UserId)
		{
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand(SQL_DELETE);
            db.AddInputParameter(cmd,"@folder_id",MySqlDbType.Int32,FolderId);
db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,UserId);
            db.ExecuteNonQuery(cmd);
		}

        /// <summary>
        /// 按条件删除
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is placed into the statement text unchanged and must be a complete
            // condition for this table. An empty string leaves a bare WHERE.
            MySqlCommand cmd = db.CreateTextCommand($"DELETE FROM dms_userFolderGrade WHERE {whereCause}");
            db.ExecuteNonQuery(cmd);
        }
		
		/// <summary>
		/// 按主键更新表[ dms_userFolderGrade ]
		/// </summary>
		public void UpdateByPrimaryKeys(DmsUserFolderGradeDataEntity entity, int FolderId,int UserId)
		{
			MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();            
			MySqlCommand cmd = db.CreateTextCommand(SQL_UPDATE);
			// FolderId and UserId locate the row as it is now; the entity supplies the values
			// written, which may repeat the same pair.
			db.AddInputParameter(cmd,"@o_folder_id",MySqlDbType.Int32,FolderId);
db.AddInputParameter(cmd,"@o_user_id",MySqlDbType.Int32,UserId);

            db.AddInputParameter(cmd,"@folder_id",MySqlDbType.Int32,entity.FolderId);
db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,entity.UserId);
db.AddInputParameter(cmd,"@grade_value",MySqlDbType.Int32,entity.GradeValue);
			db.ExecuteNonQuery(cmd);       
		}

        /// <summary>
        /// 按主键串获取数据
        /// </summary>
        /// <returns>实体对象</returns>
		public DmsUserFolderGradeDataEntity SelectByPrimaryKeys(int FolderId,int UserId)
		{
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = db.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            db.AddInputParameter(cmd,"@folder_id",MySqlDbType.Int32,FolderId);
db.AddInputParameter(cmd,"@user_id",MySqlDbType.Int32,UserId);
            DmsUserFolderGradeDataEntity entity = null;
            // Disposing the reader at the end of the block closes it after at most one row has
            // been read.
            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
            	// Reset so the ordinals are taken from this query's result set, not reused from an
            	// earlier read on this instance.
            	_isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
		}

		
		/// <summary>
        /// 根据条件获取单条数据实体
        /// </summary>
        /// <returns>实体对象</returns>
		public DmsUserFolderGradeDataEntity SelectSingle(string whereCause)
		{
            MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first matching row is mapped; further matches are ignored. If nothing
            // matches, null is returned.
            MySqlCommand cmd = db.CreateTextCommand($"SELECT * FROM dms_userFolderGrade WHERE {whereCause}");
            DmsUserFolderGradeDataEntity entity = null;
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
		public List<DmsUserFolderGradeDataEntity> SelectAll(bool isSortDesc)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
		    MySqlCommand cmd = db.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
		    List<DmsUserFolderGradeDataEntity> entitylist = null;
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
		public List<DmsUserFolderGradeDataEntity> Select(string whereCause, string sortOrder)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
		    string sql;
		    // A null or empty sortOrder drops ORDER BY, which leaves the row order to the server.
		    // Otherwise sortOrder is inserted after ORDER BY exactly as given.
		    if (String.IsNullOrEmpty(sortOrder))
		    {
		        sql = $"SELECT * FROM dms_userFolderGrade WHERE {whereCause}";
		    }
		    else
		    {
		        sql = $"SELECT * FROM dms_userFolderGrade WHERE {whereCause} ORDER BY {sortOrder}";
		    }
		    MySqlCommand cmd = db.CreateTextCommand(sql);
		    List<DmsUserFolderGradeDataEntity> entitylist = null;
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
		public List<DmsUserFolderGradeDataEntity> SelectCustom(string sql)
		{
		    MySqlDataAccess db = _dataProviderFactory.CreateMySqlDataAccess();
		    // The caller's SQL must return columns named folder_id, user_id and grade_value,
		    // because the mapping looks up positions by those names.
		    MySqlCommand cmd = db.CreateTextCommand(sql);
		    List<DmsUserFolderGradeDataEntity> entitylist = null;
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
            MySqlCommand cmd = db.CreateTextCommand($"SELECT * FROM dms_userFolderGrade WHERE {whereCause}");
            // The existence decision is made inside MySqlDataAccess.IsExists; this method only
            // supplies the filtered SELECT.
            return db.IsExists(cmd);
        }
	}
}
