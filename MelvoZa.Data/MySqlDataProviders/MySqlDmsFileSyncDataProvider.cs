/*
 * Reads and writes rows of the dms_fileSync table, using a fresh MySqlDataAccess from the injected
 * factory on every call. Insert and update bind each entity property as a typed parameter. Every
 * read method opens a reader, clears the ordinal-cache flag, and passes the reader to
 * MapDataEntity or MapDataEntitiesList. MapDataEntity consumes one row per call and fills the
 * cached column positions on the first row. Methods taking whereCause, sortOrder or sql place that
 * text into the statement verbatim, so it must be valid MySQL for this table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MelvoZa;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// The cached column positions live on the instance, so only one reader at a time may be mapped
	/// through a given provider object.
	/// </summary>
	public class MySqlDmsFileSyncDataProvider : IDmsFileSyncDataProvider
	{
		#region SQL Constants

        // 特别注意：添加新字段时，新字段的插入位置必须与实体类DmsFileSyncDataEntity的字段位置一致，否则会出错
        private const string SQL_INSERT = "INSERT INTO dms_fileSync (file_id,folder_id,file_VerId,file_path,region_id,sync_status,sync_createtime,sync_modifytime,folder_path,sync_remark,file_name,folder_name,file_verNum) VALUES (@file_id,@folder_id,@file_VerId,@file_path,@region_id,@sync_status,@sync_createtime,@sync_modifytime,@folder_path,@sync_remark,@file_name,@folder_name,@file_verNum); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_fileSync WHERE sync_id=@sync_id";
        // 特别注意：添加新字段时，新字段的插入位置必须与实体类DmsFileSyncDataEntity的字段位置一致，否则会出错
        private const string SQL_UPDATE = "UPDATE dms_fileSync SET file_id=@file_id,folder_id=@folder_id,file_VerId=@file_VerId,file_path=@file_path,region_id=@region_id,sync_status=@sync_status,sync_createtime=@sync_createtime,sync_modifytime=@sync_modifytime,folder_path=@folder_path,sync_remark=@sync_remark,file_name=@file_name,folder_name=@folder_name,file_verNum=@file_verNum WHERE sync_id=@o_sync_id";
        /// <summary>
        /// Matches on sync_id; SelectByPrimaryKeys maps at most the first returned row.
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileSync WHERE sync_id=@sync_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileSync";
        /// <summary>
        /// Orders by sync_id from highest to lowest; chosen when SelectAll is called with true.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileSync ORDER BY sync_id DESC";

		#endregion
	
		#region Private Members

		/// <summary>
		/// Source of the MySqlDataAccess objects; each public method asks it for a new one.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Becomes true once the column positions have been read from the current reader. Every
		/// select method resets it to false before mapping, so positions are looked up again for
		/// each new result set, whose column order may differ (for example with SelectCustom).
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		/// <summary>
		/// Column positions by name in the current result set. GetColumnsOrdinal fills them and
		/// MapDataEntity reads through them.
		/// </summary>
		protected int _colIndexSyncId;
		protected int _colIndexFileId;
		protected int _colIndexFolderId;
		protected int _colIndexFileVerId;
		protected int _colIndexFilePath;
		protected int _colIndexRegionId;
		protected int _colIndexSyncStatus;
		protected int _colIndexSyncCreatetime;
		protected int _colIndexSyncModifytime;
		protected int _colIndexFolderPath;
		protected int _colIndexSyncRemark;
		protected int _colIndexFileName;
		protected int _colIndexFolderName;
		protected int _colIndexFileVerNum;

		#endregion
		public MySqlDmsFileSyncDataProvider( DataProviderFactory dataProviderFactory)
		{
            _dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Looks up each of the fourteen columns by name. GetOrdinal throws when a name is absent,
		/// so any result set mapped here, including one from SelectCustom, must expose all of them.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexSyncId = reader.GetOrdinal("sync_id");
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexFolderId = reader.GetOrdinal("folder_id");
			_colIndexFileVerId = reader.GetOrdinal("file_VerId");
			_colIndexFilePath = reader.GetOrdinal("file_path");
			_colIndexRegionId = reader.GetOrdinal("region_id");
			_colIndexSyncStatus = reader.GetOrdinal("sync_status");
			_colIndexSyncCreatetime = reader.GetOrdinal("sync_createtime");
			_colIndexSyncModifytime = reader.GetOrdinal("sync_modifytime");
			_colIndexFolderPath = reader.GetOrdinal("folder_path");
			_colIndexSyncRemark = reader.GetOrdinal("sync_remark");
			_colIndexFileName = reader.GetOrdinal("file_name");
			_colIndexFolderName = reader.GetOrdinal("folder_name");
			_colIndexFileVerNum = reader.GetOrdinal("file_verNum");
		}

		/// <summary>
		/// Advances the reader one row and maps it. Returns null when no row remains, which ends
		/// MapDataEntitiesList and is the not-found result of the single-row selects.
		/// </summary>
		public DmsFileSyncDataEntity MapDataEntity(MySqlDataReader reader)
		{
		    DmsFileSyncDataEntity entity = null;
			if(reader.Read())
			{
			    // Positions are read only on the first row of a result set and then reused for
			    // every later row.
			    if ( !_isGotColumnsOrdinal )
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal=true;
				}
			    entity = new DmsFileSyncDataEntity();
				entity.SyncId = MySqlDataReaderHelper.GetInt32( reader, _colIndexSyncId);
				entity.FileId = MySqlDataReaderHelper.GetInt32( reader, _colIndexFileId);
				entity.FolderId = MySqlDataReaderHelper.GetInt32( reader, _colIndexFolderId);
				entity.FileVerId = MySqlDataReaderHelper.GetInt32( reader, _colIndexFileVerId);
				entity.FilePath = MySqlDataReaderHelper.GetString( reader, _colIndexFilePath);
				entity.RegionId = MySqlDataReaderHelper.GetInt32( reader, _colIndexRegionId);
				entity.SyncStatus = MySqlDataReaderHelper.GetInt32( reader, _colIndexSyncStatus);
				entity.SyncCreatetime = MySqlDataReaderHelper.GetDateTime( reader, _colIndexSyncCreatetime);
				entity.SyncModifytime = MySqlDataReaderHelper.GetDateTime( reader, _colIndexSyncModifytime);
				entity.FolderPath = MySqlDataReaderHelper.GetString( reader, _colIndexFolderPath);
				entity.SyncRemark = MySqlDataReaderHelper.GetString( reader, _colIndexSyncRemark);
				entity.FileName = MySqlDataReaderHelper.GetString( reader, _colIndexFileName);
				entity.FolderName = MySqlDataReaderHelper.GetString( reader, _colIndexFolderName);
				bool success;
				entity.FileVerNum = MySqlDataReaderHelper.GetInt32( reader, _colIndexFileVerNum, out success);
			}
			return entity;
		}

		/// <summary>
		/// Calls MapDataEntity until it returns null. A reader with three rows takes four calls and
		/// yields three entities; an empty result yields an empty list, not null.
		/// </summary>
		public List<DmsFileSyncDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
			List<DmsFileSyncDataEntity> entityList = new List<DmsFileSyncDataEntity>();
			DmsFileSyncDataEntity entity = null;
				entity = MapDataEntity(reader);
			while(entity!=null)
			{
				entityList.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entityList;
		}

		/// <summary>
		/// 插入一条(说明：由于不确定自增加方式，因此没有主键的插入方法)
		/// </summary>
		public void Insert(DmsFileSyncDataEntity entity)
		{
            // Each method obtains its own data access object from the factory rather than keeping
            // one on the instance.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);
            // Parameter names match the placeholders in SQL_INSERT. sync_id is not among them, so
            // the database assigns it.
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(dbCommand, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(dbCommand, "@file_VerId", MySqlDbType.Int32, entity.FileVerId);
            dataAccess.AddInputParameter(dbCommand, "@file_path", MySqlDbType.VarChar, entity.FilePath);
            dataAccess.AddInputParameter(dbCommand, "@region_id", MySqlDbType.Int32, entity.RegionId);
            dataAccess.AddInputParameter(dbCommand, "@sync_status", MySqlDbType.Int32, entity.SyncStatus);
            dataAccess.AddInputParameter(dbCommand, "@sync_createtime", MySqlDbType.DateTime, entity.SyncCreatetime);
            dataAccess.AddInputParameter(dbCommand, "@sync_modifytime", MySqlDbType.DateTime, entity.SyncModifytime);
            dataAccess.AddInputParameter(dbCommand, "@folder_path", MySqlDbType.VarChar, entity.FolderPath);
            dataAccess.AddInputParameter(dbCommand, "@sync_remark", MySqlDbType.VarChar, entity.SyncRemark);
            dataAccess.AddInputParameter(dbCommand, "@file_name", MySqlDbType.VarChar, entity.FileName);
            dataAccess.AddInputParameter(dbCommand, "@folder_name", MySqlDbType.VarChar, entity.FolderName);
            dataAccess.AddInputParameter(dbCommand, "@file_verNum", MySqlDbType.Int32, entity.FileVerNum);
            dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");
            // The batch ends with SELECT @@IDENTITY, so the scalar result is expected to be the id
            // generated for the new row.
            object result = dataAccess.ExecuteScalar(dbCommand);
			// A non-null result is converted and written to entity.SyncId, so the caller's object
			// carries the new key after Insert. A null result leaves SyncId as it was.
			if (result != null)
			{
				entity.SyncId = Convert.ToInt32(result);
			}
		}

		/// <summary>
		/// 删除一条
		/// </summary>
		public void DeleteByPrimaryKeys(Int32 SyncId)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);
            // Removes the row whose sync_id equals SyncId. No row matching is not an error.
            dataAccess.AddInputParameter(dbCommand, "@sync_id", MySqlDbType.Int32, SyncId);
            dataAccess.ExecuteNonQuery(dbCommand);
		}
		/// <summary>
		/// 删除
		/// </summary>
		public void Delete(string whereCause)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause follows WHERE as raw text. For example, "sync_status=2" becomes DELETE
            // FROM dms_fileSync WHERE sync_status=2. An empty condition leaves a dangling WHERE
            // and the statement fails.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_fileSync WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(dbCommand);
		}

		/// <summary>
		/// 更改一条
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileSyncDataEntity entity, Int32 SyncId)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);
            // @o_sync_id picks the row and the other parameters carry the new values. SQL_UPDATE
            // never sets sync_id, so entity.SyncId is ignored and the key cannot change here.
            dataAccess.AddInputParameter(dbCommand, "@o_sync_id", MySqlDbType.Int32, SyncId);
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(dbCommand, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(dbCommand, "@file_VerId", MySqlDbType.Int32, entity.FileVerId);
            dataAccess.AddInputParameter(dbCommand, "@file_path", MySqlDbType.VarChar, entity.FilePath);
            dataAccess.AddInputParameter(dbCommand, "@region_id", MySqlDbType.Int32, entity.RegionId);
            dataAccess.AddInputParameter(dbCommand, "@sync_status", MySqlDbType.Int32, entity.SyncStatus);
            dataAccess.AddInputParameter(dbCommand, "@sync_createtime", MySqlDbType.DateTime, entity.SyncCreatetime);
            dataAccess.AddInputParameter(dbCommand, "@sync_modifytime", MySqlDbType.DateTime, entity.SyncModifytime);
            dataAccess.AddInputParameter(dbCommand, "@folder_path", MySqlDbType.VarChar, entity.FolderPath);
            dataAccess.AddInputParameter(dbCommand, "@sync_remark", MySqlDbType.VarChar, entity.SyncRemark);
            dataAccess.AddInputParameter(dbCommand, "@file_name", MySqlDbType.VarChar, entity.FileName);
            dataAccess.AddInputParameter(dbCommand, "@folder_name", MySqlDbType.VarChar, entity.FolderName);
            dataAccess.AddInputParameter(dbCommand, "@file_verNum", MySqlDbType.Int32, entity.FileVerNum);
            dataAccess.ExecuteNonQuery(dbCommand);

		}

		/// <summary>
		/// 得到一条实体
		/// </summary>
		public DmsFileSyncDataEntity SelectByPrimaryKeys(Int32 SyncId)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(dbCommand, "@sync_id", MySqlDbType.Int32, SyncId);
			DmsFileSyncDataEntity entity = null;
            // The using block disposes the reader even if mapping throws.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				// The reset forces fresh column positions for this result set.
				_isGotColumnsOrdinal = false;
				// Only the first row is mapped, and the result is null when no row has this key.
				entity = MapDataEntity(reader);
			}
		    return entity;
		}
		/// <summary>
		/// 得到一条实体
		/// </summary>
		public DmsFileSyncDataEntity SelectSingle(string whereCause)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileSync WHERE {0}", whereCause));
			DmsFileSyncDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				// When whereCause matches several rows, only the first row returned is mapped; the
				// rest are dropped when the reader is disposed.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
		    return entity;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DmsFileSyncDataEntity> SelectAll(bool isSortDesc)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // true selects SQL_SELECT_ALL_DESC (highest sync_id first); false sends no ORDER BY,
            // leaving row order to the server.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsFileSyncDataEntity> entityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
		    return entityList;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<DmsFileSyncDataEntity> Select(string whereCause, string sortOrder)
		{
			string textCommand;
			// A null or empty sortOrder omits ORDER BY. With whereCause "region_id=3" and
			// sortOrder "sync_modifytime DESC", the text becomes SELECT * FROM dms_fileSync WHERE
			// region_id=3 ORDER BY sync_modifytime DESC.
			if(string.IsNullOrEmpty(sortOrder))
			{
				textCommand = string.Format("SELECT * FROM dms_fileSync WHERE {0}",whereCause);
			}
			else
			{
				textCommand = string.Format("SELECT * FROM dms_fileSync WHERE {0} ORDER BY {1}",whereCause,sortOrder);
			}
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(textCommand);
			List<DmsFileSyncDataEntity> entityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
		    return entityList;
		}
		/// <summary>
		/// 根据自定义Sql语句获取数据列表 <Add MethodName="SelectCustom" SqlCommand="SELECT * FROM dms_fileSync"/>
		/// </summary>
		public List<DmsFileSyncDataEntity> SelectCustom(string sql)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // sql runs unchanged. Its result set must contain every column named in
            // GetColumnsOrdinal, or mapping throws on the first row.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			List<DmsFileSyncDataEntity> entityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
		    return entityList;
		}


		/// <summary>
		/// 判断实体是否存在
		/// </summary>
		public bool IsExists(string whereCause)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Existence is decided by dataAccess.IsExists on the full SELECT * text built from
            // whereCause.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileSync WHERE {0}",whereCause));
            return dataAccess.IsExists(dbCommand);
		}
	}
}
