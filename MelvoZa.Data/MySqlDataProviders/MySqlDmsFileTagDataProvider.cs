/*
 * Reads and writes dms_fileTag rows, each pairing a file_id with a fileTag_content string, using
 * the same pattern as the sync provider. A new MySqlDataAccess is taken from the factory per call.
 * Reads go through MapDataEntity, which consumes one row per call and caches the two column
 * positions on the first row; MapDataEntitiesList loops it until null. file_id acts as the key for
 * delete, update and select by key. Text passed as whereCause, sortOrder or sql is inserted into
 * the statement verbatim.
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
	/// Column positions are cached on the instance, so one provider object maps only one reader at
	/// a time.
	/// </summary>
	public class MySqlDmsFileTagDataProvider : IDmsFileTagDataProvider
	{
		#region SQL Constants

        // 特别注意：添加新字段时，新字段的插入位置必须与实体类DmsFileTagDataEntity的字段位置一致，否则会出错
        private const string SQL_INSERT = "INSERT INTO dms_fileTag (file_id,fileTag_content) VALUES (@file_id,@fileTag_content); SELECT @@IDENTITY;";
        /// <summary>
        /// Deletes every row carrying this file_id, not just one, when several share it.
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_fileTag WHERE file_id=@file_id";
        // 特别注意：添加新字段时，新字段的插入位置必须与实体类DmsFileTagDataEntity的字段位置一致，否则会出错
        private const string SQL_UPDATE = "UPDATE dms_fileTag SET file_id=@file_id,fileTag_content=@fileTag_content WHERE file_id=@o_file_id";
        /// <summary>
        /// Matches on file_id; SelectByPrimaryKeys maps only the first row returned.
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileTag WHERE file_id=@file_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileTag";
        /// <summary>
        /// Orders by file_id from highest to lowest; used when SelectAll is called with true.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileTag ORDER BY file_id DESC";

		#endregion
	
		#region Private Members

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Reset to false by each select method so column positions are fetched again for the new
		/// result set.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		/// <summary>
		/// Positions of file_id and fileTag_content in the current result set, filled by
		/// GetColumnsOrdinal.
		/// </summary>
		protected int _colIndexFileId;
		protected int _colIndexFileTagContent;

		#endregion
		public MySqlDmsFileTagDataProvider( DataProviderFactory dataProviderFactory)
		{
            _dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Both columns must be present in any result set mapped here; GetOrdinal throws for a
		/// missing name.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexFileTagContent = reader.GetOrdinal("fileTag_content");
		}

		/// <summary>
		/// Reads one row and returns its entity, or null once the reader has no more rows.
		/// </summary>
		public DmsFileTagDataEntity MapDataEntity(MySqlDataReader reader)
		{
		    DmsFileTagDataEntity entity = null;
			if(reader.Read())
			{
			    // The lookup runs only on the first row; later rows reuse the cached positions.
			    if ( !_isGotColumnsOrdinal )
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal=true;
				}
			    entity = new DmsFileTagDataEntity();
				entity.FileId = MySqlDataReaderHelper.GetInt32( reader, _colIndexFileId);
				entity.FileTagContent = MySqlDataReaderHelper.GetString( reader, _colIndexFileTagContent);
			}
			return entity;
		}

		/// <summary>
		/// Loops MapDataEntity until null. Two rows take three calls and give two entities; no rows
		/// give an empty list.
		/// </summary>
		public List<DmsFileTagDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
			List<DmsFileTagDataEntity> entityList = new List<DmsFileTagDataEntity>();
			DmsFileTagDataEntity entity = null;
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
		public void Insert(DmsFileTagDataEntity entity)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);
            // file_id comes from the caller, so the new row's key is whatever entity.FileId holds.
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(dbCommand, "@fileTag_content", MySqlDbType.VarChar, entity.FileTagContent);
            dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");
            // The scalar from the trailing SELECT @@IDENTITY is not read back, and the entity is
            // left unchanged.
            dataAccess.ExecuteScalar(dbCommand);
		}

		/// <summary>
		/// 删除一条
		/// </summary>
		public void DeleteByPrimaryKeys(Int32 FileId)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);
            // Rows with any other file_id are untouched; no match is not an error.
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, FileId);
            dataAccess.ExecuteNonQuery(dbCommand);
		}
		/// <summary>
		/// 删除
		/// </summary>
		public void Delete(string whereCause)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause follows WHERE verbatim. For example, "file_id>10" removes every tag row
            // above file id 10.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_fileTag WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(dbCommand);
		}

		/// <summary>
		/// 更改一条
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileTagDataEntity entity, Int32 FileId)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);
            // @o_file_id picks the row and @file_id is written in SET, so the key can move.
            // Passing FileId 5 with entity.FileId 7 rewrites the rows keyed 5 to file_id 7.
            dataAccess.AddInputParameter(dbCommand, "@o_file_id", MySqlDbType.Int32, FileId);
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(dbCommand, "@fileTag_content", MySqlDbType.VarChar, entity.FileTagContent);
            dataAccess.ExecuteNonQuery(dbCommand);

		}

		/// <summary>
		/// 得到一条实体
		/// </summary>
		public DmsFileTagDataEntity SelectByPrimaryKeys(Int32 FileId)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, FileId);
			DmsFileTagDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				// The reset makes MapDataEntity fetch column positions from this reader.
				_isGotColumnsOrdinal = false;
				// Null when no row has this file_id; otherwise only the first row is mapped.
				entity = MapDataEntity(reader);
			}
		    return entity;
		}
		/// <summary>
		/// 得到一条实体
		/// </summary>
		public DmsFileTagDataEntity SelectSingle(string whereCause)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileTag WHERE {0}", whereCause));
			DmsFileTagDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				// When several rows match, only the first returned is mapped.
				entity = MapDataEntity(reader);
			}
		    return entity;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DmsFileTagDataEntity> SelectAll(bool isSortDesc)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // true orders by file_id descending; false sends no ORDER BY.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsFileTagDataEntity> entityList = null;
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
        public List<DmsFileTagDataEntity> Select(string whereCause, string sortOrder)
		{
			string textCommand;
			// A null or empty sortOrder omits ORDER BY. With "file_id=4" and "fileTag_content",
			// the text is SELECT * FROM dms_fileTag WHERE file_id=4 ORDER BY fileTag_content.
			if(string.IsNullOrEmpty(sortOrder))
			{
				textCommand = string.Format("SELECT * FROM dms_fileTag WHERE {0}",whereCause);
			}
			else
			{
				textCommand = string.Format("SELECT * FROM dms_fileTag WHERE {0} ORDER BY {1}",whereCause,sortOrder);
			}
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(textCommand);
			List<DmsFileTagDataEntity> entityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
			{
				_isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(reader);
			}
		    return entityList;
		}
		/// <summary>
		/// 根据自定义Sql语句获取数据列表 <Add MethodName="SelectCustom" SqlCommand="SELECT * FROM dms_fileTag"/>
		/// </summary>
		public List<DmsFileTagDataEntity> SelectCustom(string sql)
		{
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The query must return both file_id and fileTag_content, or mapping throws on the
            // first row.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
			List<DmsFileTagDataEntity> entityList = null;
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
            // Existence is judged by dataAccess.IsExists on the full SELECT * text.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileTag WHERE {0}",whereCause));
            return dataAccess.IsExists(dbCommand);
		}
	}
}
