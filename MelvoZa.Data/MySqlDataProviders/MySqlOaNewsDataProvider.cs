/*
 * Reads and writes the oa_news table with plain MySQL text commands, creating one MySqlDataAccess
 * from the factory for each call. Writes and keyed lookups bind typed parameters, while Delete,
 * SelectSingle, Select and IsExists splice caller text into the WHERE clause and SelectCustom runs
 * a whole caller statement. Reads go through MapDataEntity, which takes one row per call and
 * caches column ordinals in instance fields after each method clears _isGotColumnsOrdinal;
 * MapDataEntitiesList calls it until it returns null. The nullable columns cate_id and news_number
 * carry NotNull flags that are set while reading and passed back when inserting or updating.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// OaNews data access class for MySql.
    /// </summary>
    public class MySqlOaNewsDataProvider : IOaNewsDataProvider
    {
        #region SQL

		#region SQL_INSERT

		private const string SQL_INSERT = "INSERT INTO oa_news "
		 + "(cate_id,news_number,news_title,news_createTime,news_content,news_isNew) "
		 + "VALUES (@cate_id,@news_number,@news_title,@news_createTime,@news_content,@news_isNew); SELECT @@IDENTITY;";

		#endregion

		#region SQL_DELETE

		private const string SQL_DELETE = "DELETE FROM oa_news"
		 + " WHERE news_id=@news_id";

		#endregion

		#region SQL_UPDATE

		private const string SQL_UPDATE = "UPDATE oa_news SET "
		 + "cate_id=@cate_id,news_number=@news_number,news_title=@news_title,news_createTime=@news_createTime,news_content=@news_content,news_isNew=@news_isNew "
		 + "WHERE news_id=@o_news_id";

		#endregion

		#region SQL_SELECT_BY_PRIMARY_KEYS

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM "
			+ "oa_news WHERE news_id=@news_id";

		#endregion

		#region SQL_SELECT_ALL

		private const string SQL_SELECT_ALL = "SELECT * FROM oa_news";

		#endregion

		#region SQL_SELECT_ALL_DESC

		/// <summary>
		/// Descending by news_id for SelectAll(true); SQL_SELECT_ALL has no ORDER BY and leaves row
		/// order to the server.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM oa_news ORDER BY news_id DESC";

		#endregion

        #endregion

		#region Constructors and Destructor

		public MySqlOaNewsDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#endregion

        #region Private Members

        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Cleared at the start of every read so GetColumnsOrdinal runs on the first row of each
        /// new result; while it is true, the cached positions below are reused.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
                
		/// <summary>
		/// Column positions within the current result, 0 until GetColumnsOrdinal fills them.
		/// </summary>
		protected int _colIndexNewsId = 0;
		protected int _colIndexCateId = 0;
		protected int _colIndexNewsNumber = 0;
		protected int _colIndexNewsTitle = 0;
		protected int _colIndexNewsCreateTime = 0;
		protected int _colIndexNewsContent = 0;
		protected int _colIndexNewsIsNew = 0;

        #endregion

		#region Protected Members
		
		/// <summary>
		/// Gets columns ordinal from MySqlDataReader.
		/// </summary>
		/// <param name="reader">A MySqlDataReader.</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
			// Lookups are by name, so any result mapped here, including a SelectCustom query, must
			// contain all seven columns; their order in the query does not matter.
			this._colIndexNewsId = reader.GetOrdinal("news_id");
			this._colIndexCateId = reader.GetOrdinal("cate_id");
			this._colIndexNewsNumber = reader.GetOrdinal("news_number");
			this._colIndexNewsTitle = reader.GetOrdinal("news_title");
			this._colIndexNewsCreateTime = reader.GetOrdinal("news_createTime");
			this._colIndexNewsContent = reader.GetOrdinal("news_content");
			this._colIndexNewsIsNew = reader.GetOrdinal("news_isNew");
        }
                	
		/// <summary> 
		/// Map a MySqlDataReader to OaNewsDataEntity class.
		/// </summary> 
		/// <param name="reader">A MySqlDataReader.</param>
		/// <returns>A OaNewsDataEntity class.</returns>
        public OaNewsDataEntity MapDataEntity(MySqlDataReader reader)
        {
            OaNewsDataEntity entity = null;

            // One Read per call: a returned entity means a row was consumed, and null means the
            // reader is exhausted, which ends MapDataEntitiesList and makes the single-row selects
            // return null.
            if (reader.Read())
            {
                if (!this._isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
                }
            
               entity = new OaNewsDataEntity();
			   entity.NewsId = MySqlDataReaderHelper.GetInt32(reader, _colIndexNewsId);
			   // isNull is shared by both nullable reads, so each NotNull flag is copied right
			   // after its own read, before the next call overwrites it. For a row with cate_id
			   // NULL and news_number 7, CateIdNotNull ends false and NewsNumberNotNull ends true.
			   bool isNull;
			   entity.CateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexCateId , out isNull);
			   entity.CateIdNotNull = !isNull;
			   entity.NewsNumber = MySqlDataReaderHelper.GetInt32(reader, _colIndexNewsNumber , out isNull);
			   entity.NewsNumberNotNull = !isNull;
			   entity.NewsTitle = MySqlDataReaderHelper.GetString(reader, _colIndexNewsTitle);
			   entity.NewsCreateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexNewsCreateTime);
			   entity.NewsContent = MySqlDataReaderHelper.GetString(reader, _colIndexNewsContent);
			   entity.NewsIsNew = MySqlDataReaderHelper.GetBoolean(reader, _colIndexNewsIsNew);
            }

            return entity;
        }

		/// <summary> 
		/// Map a MySqlDataReader to OaNewsDataEntity List class.
		/// </summary> 
		/// <param name="reader">A MySqlDataReader.</param>
		/// <returns>A OaNewsDataEntity List class.</returns>
		public List<OaNewsDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<OaNewsDataEntity> entitys = new List<OaNewsDataEntity>();
			
			OaNewsDataEntity entity = null;
			// Stops at the first null from MapDataEntity; an empty result gives an empty list
			// rather than null.
			while ((entity = MapDataEntity(reader)) != null)
			{
				entitys.Add(entity);
			}
			
			return entitys;
		}

        #endregion

        #region IOaNewsDataProvider Members
	
        /// <summary>
        /// 向oa_news表中插入一条记录
        /// </summary>
        /// <param name="entity">OaNewsDataEntity</param>
        public void Insert(OaNewsDataEntity entity)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

			// Each NotNull flag is passed alongside its value, so a cate_id or news_number that
			// came back NULL through MapDataEntity reaches AddInputParameter with the flag false.
			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId, entity.CateIdNotNull);
			dataAccess.AddInputParameter(cmd, "@news_number", MySqlDbType.Int32, entity.NewsNumber, entity.NewsNumberNotNull);
			dataAccess.AddInputParameter(cmd, "@news_title", MySqlDbType.VarString, entity.NewsTitle);
			dataAccess.AddInputParameter(cmd, "@news_createTime", MySqlDbType.DateTime, entity.NewsCreateTime);
			dataAccess.AddInputParameter(cmd, "@news_content", MySqlDbType.Text, entity.NewsContent);
			// The boolean NewsIsNew is bound as MySqlDbType.Byte; MapDataEntity reads the same
			// column back with GetBoolean.
			dataAccess.AddInputParameter(cmd, "@news_isNew", MySqlDbType.Byte, entity.NewsIsNew);

			dataAccess.AddReturnValueParameter (cmd, "@returnValue");

			object obj = dataAccess.ExecuteScalar(cmd);
			// A non-null scalar is the @@IDENTITY value; converting it and writing it to NewsId
			// lets the caller use the new key at once, while a null scalar leaves NewsId as it
			// was.
			if (obj != null) 
			{
				entity.NewsId = Convert.ToInt32(obj);
			}
        }

        /// <summary>
        /// 根据PrimaryKeys从oa_news表中删除信息
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 NewsId)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

			dataAccess.AddInputParameter(cmd, "@news_id", MySqlDbType.Int32, NewsId);

			dataAccess.ExecuteNonQuery(cmd);
        }

		/// <summary>
        /// 从oa_news表中删除信息
		/// </summary>
		/// <param name="whereCause">whereCause</param>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// whereCause goes verbatim after WHERE and must be a full SQL condition, for example
			// "news_isNew = 1"; every matching row is deleted.
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM oa_news WHERE {0}", whereCause));

			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 根据CateId从oa_news表中删除信息
		/// </summary>
		public void DeleteByCateId(Int32 CateId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
		    // Removes every news row in the given category in one statement; oa_newsCategory
		    // itself is not touched.
		    MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM oa_news WHERE cate_id = @cate_id");

			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);

			dataAccess.ExecuteNonQuery(cmd);
		}

        /// <summary>
        /// 更新信息到oa_news表中
        /// </summary>
        /// <param name="entity">OaNewsDataEntity</param>
        public void UpdateByPrimaryKeys(OaNewsDataEntity entity, Int32 NewsId)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

			// The row key comes from the NewsId argument and is bound separately from the entity
			// fields below.
			dataAccess.AddInputParameter(cmd, "@o_news_id", MySqlDbType.Int32, NewsId);

			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId, entity.CateIdNotNull);
			dataAccess.AddInputParameter(cmd, "@news_number", MySqlDbType.Int32, entity.NewsNumber, entity.NewsNumberNotNull);
			dataAccess.AddInputParameter(cmd, "@news_title", MySqlDbType.VarString, entity.NewsTitle);
			dataAccess.AddInputParameter(cmd, "@news_createTime", MySqlDbType.DateTime, entity.NewsCreateTime);
			dataAccess.AddInputParameter(cmd, "@news_content", MySqlDbType.Text, entity.NewsContent);
			dataAccess.AddInputParameter(cmd, "@news_isNew", MySqlDbType.Byte, entity.NewsIsNew);


			dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据PrimaryKeys从oa_news表中获取信息
        /// </summary>
        /// <returns>OaNewsDataEntity</returns>
        public OaNewsDataEntity SelectByPrimaryKeys(Int32 NewsId)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			dataAccess.AddInputParameter(cmd, "@news_id", MySqlDbType.Int32, NewsId);

            OaNewsDataEntity entity = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				// Cleared inside the using block, before mapping, so the ordinals come from this
				// reader rather than from an earlier query on the same instance.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			
			return entity;
        }

		/// <summary>
		/// 从oa_news表中获取单条记录
		/// </summary>
		/// <param name="whereCause">whereCause</param>
		/// <returns>OaNewsDataEntity</returns>
		public OaNewsDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM oa_news WHERE {0}", whereCause));

            OaNewsDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                // Only the first returned row is mapped; later rows are discarded when the reader
                // is disposed.
                entity = MapDataEntity(reader);
            }

            return entity;			
		}
		/// <summary>
		/// 从oa_news表中获取所用记录
		/// </summary>
		/// <returns>List OaNewsDataEntity</returns>
		public List<OaNewsDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<OaNewsDataEntity> entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntitiesList(reader);
            }

            return entity;			
		}
        /// <summary>
        /// 从oa_news表中获取信息
        /// </summary>
        /// <returns>List OaNewsDataEntity</returns>
        public List<OaNewsDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strCmd;

            // A null or empty sortOrder omits ORDER BY; otherwise both strings go in verbatim, so
            // "cate_id = 2" with "news_createTime DESC" gives SELECT * FROM oa_news WHERE cate_id
            // = 2 ORDER BY news_createTime DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                strCmd = string.Format("SELECT * FROM oa_news WHERE {0}", whereCause);
            }
            else
            {
                strCmd = string.Format("SELECT * FROM oa_news WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

			MySqlCommand cmd = dataAccess.CreateTextCommand(strCmd);

            List<OaNewsDataEntity> entitys = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entitys = MapDataEntitiesList(reader);
            }

            return entitys;
        }
		/// <summary>
        /// 从oa_news表中获取信息
		/// </summary>
		/// <returns>List OaNewsDataEntity</returns>
		public List<OaNewsDataEntity> SelectByCateId(Int32 CateId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// Parameterised filter on the category id; a category with no news gives an empty
			// list.
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM oa_news WHERE cate_id = @cate_id");

			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);

			List<OaNewsDataEntity> entitys = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}
			
			return entitys;
		}

        /// <summary>
        /// 从oa_news表中获取信息
        /// </summary>
        /// <returns>List OaNewsDataEntity</returns>
        public List<OaNewsDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's statement runs unchanged and must return every column that
            // GetColumnsOrdinal looks up.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<OaNewsDataEntity> entitys = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entitys = MapDataEntitiesList(reader);
            }

            return entitys;
        }

        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM oa_news WHERE {0}", whereCause));
            // The built SELECT * query is passed to MySqlDataAccess.IsExists, which produces the
            // result.
            return dataAccess.IsExists(cmd);
        }

	
        #endregion
    }

}
