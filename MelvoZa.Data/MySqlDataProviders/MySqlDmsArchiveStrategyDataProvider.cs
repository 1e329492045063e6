/*
 * Maps rows of dms_archiveStrategy to DmsArchiveStrategyDataEntity objects and back using
 * hand-written MySQL text commands. Every operation asks the factory for a fresh MySqlDataAccess,
 * builds a command from a constant or from caller-supplied SQL fragments, binds typed parameters
 * and executes it. All reads go through MapDataEntity, which caches column ordinals in instance
 * fields the first time it sees a row. Each select method clears _isGotColumnsOrdinal before
 * mapping so that cache matches the current result set. Nullable columns travel as a value plus a
 * matching NotNull flag, filled on read and passed back on insert and update.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	///<summary>
	/// 实现表 dms_archiveStrategy 的数据库通用访问
	///</summary>
	public class MySqlDmsArchiveStrategyDataProvider : IDmsArchiveStrategyDataProvider
	{
		/// <summary>
        /// 插入记录到数据表 dms_archiveStrategy 的 SQL
        /// </summary>
        private const string SQL_INSERT = @"INSERT INTO dms_archiveStrategy (
 folder_id
,instance_id
,arc_isArcFolder
,arc_isAllowArchive
,arc_isAllowModifyDestFolder
,arc_destFolderId
,arc_isAuditAllowModifyDfolder
,arc_mode
,arc_destStrategy
,arc_createParentStrategy
) VALUES (
 @folder_id
,@instance_id
,@arc_isArcFolder
,@arc_isAllowArchive
,@arc_isAllowModifyDestFolder
,@arc_destFolderId
,@arc_isAuditAllowModifyDfolder
,@arc_mode
,@arc_destStrategy
,@arc_createParentStrategy
); SELECT @@IDENTITY;";
		
		/// <summary>
        /// 从数据表 dms_archiveStrategy 删除记录的 SQL
        /// </summary>
        private const string SQL_DELETE = @"DELETE FROM dms_archiveStrategy WHERE
 folder_id=@folder_id";
 
 		
 		
		/// <summary>
        /// 更新数据表 dms_archiveStrategy 记录的 SQL
        /// </summary>
        private const string SQL_UPDATE = @"UPDATE dms_archiveStrategy SET
 folder_id=@folder_id
,instance_id=@instance_id
,arc_isArcFolder=@arc_isArcFolder
,arc_isAllowArchive=@arc_isAllowArchive
,arc_isAllowModifyDestFolder=@arc_isAllowModifyDestFolder
,arc_destFolderId=@arc_destFolderId
,arc_isAuditAllowModifyDfolder=@arc_isAuditAllowModifyDfolder
,arc_mode=@arc_mode
,arc_destStrategy=@arc_destStrategy
,arc_createParentStrategy=@arc_createParentStrategy WHERE
 folder_id=@o_folder_id";
 
 		
 		
		/// <summary>
        /// SELECT 数据表 dms_archiveStrategy 记录的 SQL
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = @"SELECT * FROM dms_archiveStrategy WHERE
 folder_id=@folder_id";
 
 		
 
 
 		
 		/// <summary>
 		/// Has no ORDER BY, so rows come back in whatever order the server returns; SelectAll uses
 		/// this when isSortDesc is false.
 		/// </summary>
 		private const string SQL_SELECT_ALL = @"SELECT * FROM dms_archiveStrategy";
 		
 		/// <summary>
 		/// Returns the highest folder_id first.
 		/// </summary>
 		private const string SQL_SELECT_ALL_DESC = @"SELECT * FROM dms_archiveStrategy ORDER BY folder_id DESC";
        #region  构造函数

        /// <summary>
        /// Source of a new MySqlDataAccess for each call; no connection object is kept in this
        /// class between calls.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        
        public MySqlDmsArchiveStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
        	 _dataProviderFactory = dataProviderFactory;
        }

        #endregion
        
		
		#region   MapDataEntity
		
			
			
            /// <summary>
            /// Set once MapDataEntity has looked up the ordinals below. Every select method resets
            /// it to false, so a new reader whose column order may differ (as with SelectCustom)
            /// gets fresh lookups.
            /// </summary>
            protected bool _isGotColumnsOrdinal;
            /// <summary>
            /// These column positions hold only for the reader they were looked up on, while
            /// _isGotColumnsOrdinal stays true.
            /// </summary>
            protected int _colIndexFolderId;
            protected int _colIndexInstanceId;
            protected int _colIndexArcIsArcFolder;
            protected int _colIndexArcIsAllowArchive;
            protected int _colIndexArcIsAllowModifyDestFolder;
            protected int _colIndexArcDestFolderId;
            protected int _colIndexArcIsAuditAllowModifyDfolder;
            protected int _colIndexArcMode;
            protected int _colIndexArcDestStrategy;
            protected int _colIndexArcCreateParentStrategy;
		
				
  		
		/// <summary>
		/// Each column is resolved by name, so the result set may list the columns in any order. It
		/// fails if any of the ten names is missing, which ties SelectCustom to queries that return
		/// all of them.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			 _colIndexFolderId = reader.GetOrdinal(@"folder_id");
 			 _colIndexInstanceId = reader.GetOrdinal(@"instance_id");
 			 _colIndexArcIsArcFolder = reader.GetOrdinal(@"arc_isArcFolder");
 			 _colIndexArcIsAllowArchive = reader.GetOrdinal(@"arc_isAllowArchive");
 			 _colIndexArcIsAllowModifyDestFolder = reader.GetOrdinal(@"arc_isAllowModifyDestFolder");
 			 _colIndexArcDestFolderId = reader.GetOrdinal(@"arc_destFolderId");
 			 _colIndexArcIsAuditAllowModifyDfolder = reader.GetOrdinal(@"arc_isAuditAllowModifyDfolder");
 			 _colIndexArcMode = reader.GetOrdinal(@"arc_mode");
 			 _colIndexArcDestStrategy = reader.GetOrdinal(@"arc_destStrategy");
 			 _colIndexArcCreateParentStrategy = reader.GetOrdinal(@"arc_createParentStrategy");
		}
		/// <summary>
		/// Advances the reader one row and returns null once rows run out, which
		/// MapDataEntitiesList uses as its stop signal; single-row callers ignore any further rows.
		/// </summary>
		public DmsArchiveStrategyDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsArchiveStrategyDataEntity entity = null;
			if (reader.Read())
			{
				// Ordinals are looked up on the first row only and reused for later rows of the
				// same reader.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}
				entity = new DmsArchiveStrategyDataEntity();
				// FolderId, InstanceId and ArcIsArcFolder are read without a null flag. The other
				// seven use the overload with an out flag and store its inverse in the matching
				// NotNull property.
				entity.FolderId             = MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
				entity.InstanceId           = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
				entity.ArcIsArcFolder       = MySqlDataReaderHelper.GetBoolean(reader, _colIndexArcIsArcFolder);
				entity.ArcIsAllowArchive    = MySqlDataReaderHelper.GetBoolean(reader, _colIndexArcIsAllowArchive, out bool isNullArcIsAllowArchive);
				// Insert and UpdateByPrimaryKeys pass this flag back as the fifth argument to
				// AddInputParameter, so a value read here and written back carries the flag it was
				// read with.
				entity.ArcIsAllowArchiveNotNull = (!isNullArcIsAllowArchive);
				entity.ArcIsAllowModifyDestFolder = MySqlDataReaderHelper.GetBoolean(reader, _colIndexArcIsAllowModifyDestFolder, out bool isNullArcIsAllowModifyDestFolder);
				entity.ArcIsAllowModifyDestFolderNotNull = (!isNullArcIsAllowModifyDestFolder);
				entity.ArcDestFolderId      = MySqlDataReaderHelper.GetInt32(reader, _colIndexArcDestFolderId, out bool isNullArcDestFolderId);
				entity.ArcDestFolderIdNotNull = (!isNullArcDestFolderId);
				entity.ArcIsAuditAllowModifyDfolder = MySqlDataReaderHelper.GetBoolean(reader, _colIndexArcIsAuditAllowModifyDfolder, out bool isNullArcIsAuditAllowModifyDfolder);
				entity.ArcIsAuditAllowModifyDfolderNotNull = (!isNullArcIsAuditAllowModifyDfolder);
				entity.ArcMode              = MySqlDataReaderHelper.GetInt32(reader, _colIndexArcMode, out bool isNullArcMode);
				entity.ArcModeNotNull       = (!isNullArcMode);
				entity.ArcDestStrategy      = MySqlDataReaderHelper.GetInt32(reader, _colIndexArcDestStrategy, out bool isNullArcDestStrategy);
				entity.ArcDestStrategyNotNull = (!isNullArcDestStrategy);
				entity.ArcCreateParentStrategy = MySqlDataReaderHelper.GetInt32(reader, _colIndexArcCreateParentStrategy, out bool isNullArcCreateParentStrategy);
				entity.ArcCreateParentStrategyNotNull = (!isNullArcCreateParentStrategy);
			}
			return entity;
		}
		#region  MapDataEntitiesList
		/// <summary>
		/// Calls MapDataEntity until it returns null; an empty result gives an empty list, not
		/// null.
		/// </summary>
		public List<DmsArchiveStrategyDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsArchiveStrategyDataEntity> list = new List<DmsArchiveStrategyDataEntity>();
			DmsArchiveStrategyDataEntity entity = null;
			entity = MapDataEntity(reader);
			while(entity != null)
			{
				list.Add(entity);
				entity = MapDataEntity(reader);
			}
			return list;
		}
		#endregion
		#endregion
		#region  Insert
		 	
 		
		
		/// <summary>
  		/// 插入记录到数据表 dms_archiveStrategy
		/// </summary>
		public void Insert(DmsArchiveStrategyDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);
      		
      		// The first three values are bound without a flag; each later one passes its NotNull
      		// flag alongside the value.
      		dataAccess.AddInputParameter(dbCommand, "@folder_id"             , MySqlDbType.Int32      , entity.FolderId);
			dataAccess.AddInputParameter(dbCommand, "@instance_id"           , MySqlDbType.Int32      , entity.InstanceId);
			dataAccess.AddInputParameter(dbCommand, "@arc_isArcFolder"       , MySqlDbType.Bit        , entity.ArcIsArcFolder);
			dataAccess.AddInputParameter(dbCommand, "@arc_isAllowArchive"    , MySqlDbType.Bit        , entity.ArcIsAllowArchive    , entity.ArcIsAllowArchiveNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_isAllowModifyDestFolder", MySqlDbType.Bit        , entity.ArcIsAllowModifyDestFolder, entity.ArcIsAllowModifyDestFolderNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_destFolderId"      , MySqlDbType.Int32      , entity.ArcDestFolderId      , entity.ArcDestFolderIdNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_isAuditAllowModifyDfolder", MySqlDbType.Bit        , entity.ArcIsAuditAllowModifyDfolder, entity.ArcIsAuditAllowModifyDfolderNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_mode"              , MySqlDbType.Int32      , entity.ArcMode              , entity.ArcModeNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_destStrategy"      , MySqlDbType.Int32      , entity.ArcDestStrategy      , entity.ArcDestStrategyNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_createParentStrategy", MySqlDbType.Int32      , entity.ArcCreateParentStrategy, entity.ArcCreateParentStrategyNotNull);
			
			dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");
            // The command text ends with SELECT @@IDENTITY, so ExecuteScalar runs the INSERT and
            // that query as one command.
            dataAccess.ExecuteScalar(dbCommand);
		}
		#endregion
		
		#region   DeleteByPrimaryKeys
		
		/// <summary>
		/// 从数据表 dms_archiveStrategy 删除记录.
		///</summary>
		public void DeleteByPrimaryKeys(int FolderId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);
		
      		// Removes each row whose folder_id matches. A key with no row runs without effect, and
      		// no row count is returned.
      		dataAccess.AddInputParameter(dbCommand, "@folder_id"             , MySqlDbType.Int32      , FolderId);
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region   Delete
		
		/// <summary>
		/// 从数据表 dms_archiveStrategy 删除记录
		///</summary>
		public void Delete(string whereCause)
		{
			// whereCause goes in verbatim after WHERE, so it must be a complete, nonempty
			// condition with any values already in the text; e.g. "instance_id=3" gives DELETE
			// FROM dms_archiveStrategy WHERE instance_id=3.
			string sql = string.Format("DELETE FROM dms_archiveStrategy WHERE {0}", whereCause);
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region   UpdateByPrimaryKeys
		
		/// <summary>
		/// 更新数据表 dms_archiveStrategy 记录.
		///</summary>
		public void UpdateByPrimaryKeys(DmsArchiveStrategyDataEntity entity, int FolderId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);
			
			// The old key binds @o_folder_id in the WHERE clause, while entity.FolderId becomes
			// the new folder_id, so the key itself can change. For example, FolderId 5 with
			// entity.FolderId 7 moves that row to key 7. Passing the same value for both keeps the
			// key.
			dataAccess.AddInputParameter(dbCommand, "@o_folder_id"           , MySqlDbType.Int32      , FolderId);

			dataAccess.AddInputParameter(dbCommand, "@folder_id"             , MySqlDbType.Int32      , entity.FolderId);
			dataAccess.AddInputParameter(dbCommand, "@instance_id"           , MySqlDbType.Int32      , entity.InstanceId);
			dataAccess.AddInputParameter(dbCommand, "@arc_isArcFolder"       , MySqlDbType.Bit        , entity.ArcIsArcFolder);
			dataAccess.AddInputParameter(dbCommand, "@arc_isAllowArchive"    , MySqlDbType.Bit        , entity.ArcIsAllowArchive    , entity.ArcIsAllowArchiveNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_isAllowModifyDestFolder", MySqlDbType.Bit        , entity.ArcIsAllowModifyDestFolder, entity.ArcIsAllowModifyDestFolderNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_destFolderId"      , MySqlDbType.Int32      , entity.ArcDestFolderId      , entity.ArcDestFolderIdNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_isAuditAllowModifyDfolder", MySqlDbType.Bit        , entity.ArcIsAuditAllowModifyDfolder, entity.ArcIsAuditAllowModifyDfolderNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_mode"              , MySqlDbType.Int32      , entity.ArcMode              , entity.ArcModeNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_destStrategy"      , MySqlDbType.Int32      , entity.ArcDestStrategy      , entity.ArcDestStrategyNotNull);
			dataAccess.AddInputParameter(dbCommand, "@arc_createParentStrategy", MySqlDbType.Int32      , entity.ArcCreateParentStrategy, entity.ArcCreateParentStrategyNotNull);


			
			dataAccess.ExecuteNonQuery(dbCommand);
		}
		#endregion
		
		#region   SelectByPrimaryKeys
		
		/// <summary>
		/// 按主键 SELECT 数据表 dms_archiveStrategy 记录.
		///</summary>
		public DmsArchiveStrategyDataEntity SelectByPrimaryKeys(int FolderId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
		
      		dataAccess.AddInputParameter(dbCommand, "@folder_id"             , MySqlDbType.Int32      , FolderId);
			DmsArchiveStrategyDataEntity entity = null;
			
			// The reader is closed in finally, so a mapping error does not leave it open.
			MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand);
			try
			{
				// Cleared before mapping because the cached ordinals may belong to an earlier
				// result set with a different column order.
				_isGotColumnsOrdinal = false;
				// Only the first row is mapped; null when no row has this key.
				entity = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return entity;
		} 
		#endregion
		
		#region   SelectSingle
		
		/// <summary>
		/// 从数据表 dms_archiveStrategy 获取一条记录
		///</summary>
		public DmsArchiveStrategyDataEntity SelectSingle(string whereCause)
		{
			// Only the first matching row is mapped, in whatever order the server yields unless
			// whereCause fixes one; null when nothing matches.
			string sql = string.Format("SELECT * FROM dms_archiveStrategy WHERE {0}", whereCause);
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			
			DmsArchiveStrategyDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand);
			try
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return entity;
		}
		#endregion
		
		#region   SelectAll
		
		///<summary>
		/// SELECT 所有的记录
		/// 按照是否排序来操作
		///</summary>
		public List<DmsArchiveStrategyDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsArchiveStrategyDataEntity> entityList = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand);
			try
			{
				_isGotColumnsOrdinal = false;
				entityList = (List<DmsArchiveStrategyDataEntity>)MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return entityList;
		}
		#endregion
		
		#region   Select
		
		

		/// <summary>
		/// 从数据表 dms_archiveStrategy 获取记录列表
		///</summary>
		public List<DmsArchiveStrategyDataEntity> Select(string whereCause, string sortOrder)
		{
			string sql;
			// A null or empty sortOrder drops ORDER BY; otherwise both fragments go in verbatim,
			// e.g. whereCause "instance_id=2" and sortOrder "folder_id DESC" give SELECT * FROM
			// dms_archiveStrategy WHERE instance_id=2 ORDER BY folder_id DESC.
			if (string.IsNullOrEmpty(sortOrder))
			{
            	sql = string.Format("SELECT * FROM dms_archiveStrategy WHERE {0}", whereCause);
            }
            else
			{
            	sql = string.Format("SELECT * FROM dms_archiveStrategy WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			List<DmsArchiveStrategyDataEntity> entityList = null;

			MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand);
			try
			{
				_isGotColumnsOrdinal = false;
				entityList = (List<DmsArchiveStrategyDataEntity>)MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return entityList;
		}
		#endregion
		
		#region   SelectCustom
		
		

		/// <summary>
		/// 执行自定义 SQL 获取数据表 dms_archiveStrategy 记录列表.
		///</summary>
		public List<DmsArchiveStrategyDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// The statement runs as given. Its result set must carry all ten column names that
			// GetColumnsOrdinal looks up, in any order.
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			List<DmsArchiveStrategyDataEntity> entityList = null;

			MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand);
			try
			{
				// The reset matters most here, since a custom query can list its columns in a
				// different order than SELECT *.
				_isGotColumnsOrdinal = false;
				entityList = (List<DmsArchiveStrategyDataEntity>)MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null)
				    reader.Close();
			}
			return entityList;
		}
		#endregion
		#region   IsExists
		
		
		/// <summary>
		/// 根据指定条件判断记录的存在性.
		///</summary>
		public bool IsExists(string whereCause)
		{
			// Builds the same SELECT as SelectSingle but leaves the existence test to
			// dataAccess.IsExists without mapping any row.
			string sql = string.Format("SELECT * FROM dms_archiveStrategy WHERE {0}", whereCause);
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			return dataAccess.IsExists(dbCommand);
		}
		#endregion
		
	}
}
