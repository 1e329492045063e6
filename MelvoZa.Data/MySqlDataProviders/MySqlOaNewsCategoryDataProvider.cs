/*
 * Reads and writes the oa_newsCategory table with plain MySQL text commands, creating one
 * MySqlDataAccess from the factory per call. Fixed statements in the SQL constants take typed
 * parameters, while Delete, SelectSingle, Select and IsExists splice the caller's condition text
 * into the command, and SelectCustom runs a whole caller statement. Every reading method clears
 * _isGotColumnsOrdinal and then lets MapDataEntity pull one row at a time; the first row fills the
 * column-ordinal fields, which later rows of the same result reuse.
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
    /// OaNewsCategory data access class for MySql.
    /// </summary>
    public class MySqlOaNewsCategoryDataProvider : IOaNewsCategoryDataProvider
    {
        #region SQL

		#region SQL_INSERT

		private const string SQL_INSERT = "INSERT INTO oa_newsCategory "
		 + "(cate_name) "
		 + "VALUES (@cate_name); SELECT @@IDENTITY;";

		#endregion

		#region SQL_DELETE

		private const string SQL_DELETE = "DELETE FROM oa_newsCategory"
		 + " WHERE cate_id=@cate_id";

		#endregion

		#region SQL_UPDATE

		private const string SQL_UPDATE = "UPDATE oa_newsCategory SET "
		 + "cate_name=@cate_name "
		 + "WHERE cate_id=@o_cate_id";

		#endregion

		#region SQL_SELECT_BY_PRIMARY_KEYS

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM "
			+ "oa_newsCategory WHERE cate_id=@cate_id";

		#endregion

		#region SQL_SELECT_ALL

		private const string SQL_SELECT_ALL = "SELECT * FROM oa_newsCategory";

		#endregion

		#region SQL_SELECT_ALL_DESC

		/// <summary>
		/// Newest-first order used when SelectAll is asked for descending order; SQL_SELECT_ALL has
		/// no ORDER BY, so its row order is left to the server.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM oa_newsCategory ORDER BY cate_id DESC";

		#endregion

        #endregion

		#region Constructors and Destructor

		public MySqlOaNewsCategoryDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#endregion

        #region Private Members

        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set once the ordinals below have been read for the current result; each select method
        /// clears it first, so ordinals from an earlier query with a different column layout are
        /// not reused.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
                
		/// <summary>
		/// Column positions in the current reader, filled by GetColumnsOrdinal; they hold 0 until
		/// the first row is mapped.
		/// </summary>
		protected int _colIndexCateId = 0;
		protected int _colIndexCateName = 0;

        #endregion

		#region Protected Members
		
		/// <summary>
		/// Gets columns ordinal from MySqlDataReader.
		/// </summary>
		/// <param name="reader">A MySqlDataReader.</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
			// Columns are looked up by name, so any result mapped here, including one from
			// SelectCustom, must contain cate_id and cate_name, in any position.
			this._colIndexCateId = reader.GetOrdinal("cate_id");
			this._colIndexCateName = reader.GetOrdinal("cate_name");
        }
                	
		/// <summary> 
		/// Map a MySqlDataReader to OaNewsCategoryDataEntity class.
		/// </summary> 
		/// <param name="reader">A MySqlDataReader.</param>
		/// <returns>A OaNewsCategoryDataEntity class.</returns>
        public OaNewsCategoryDataEntity MapDataEntity(MySqlDataReader reader)
        {
            OaNewsCategoryDataEntity entity = null;

            // Advances the reader by one row per call; when no row is left it returns null, which
            // stops MapDataEntitiesList and is what SelectByPrimaryKeys returns for a missing id.
            if (reader.Read())
            {
                // Ordinals are resolved only on the first row after the flag was cleared, so a
                // long result pays for the name lookup once.
                if (!this._isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
                }
            
               entity = new OaNewsCategoryDataEntity();
			   entity.CateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexCateId);
			   entity.CateName = MySqlDataReaderHelper.GetString(reader, _colIndexCateName);
            }

            return entity;
        }

		/// <summary> 
		/// Map a MySqlDataReader to OaNewsCategoryDataEntity List class.
		/// </summary> 
		/// <param name="reader">A MySqlDataReader.</param>
		/// <returns>A OaNewsCategoryDataEntity List class.</returns>
		public List<OaNewsCategoryDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<OaNewsCategoryDataEntity> entitys = new List<OaNewsCategoryDataEntity>();
			
			OaNewsCategoryDataEntity entity = null;
			// Loops until MapDataEntity returns null; an empty result yields an empty list, not
			// null.
			while ((entity = MapDataEntity(reader)) != null)
			{
				entitys.Add(entity);
			}
			
			return entitys;
		}

        #endregion

        #region IOaNewsCategoryDataProvider Members
	
        /// <summary>
        /// 向oa_newsCategory表中插入一条记录
        /// </summary>
        /// <param name="entity">OaNewsCategoryDataEntity</param>
        public void Insert(OaNewsCategoryDataEntity entity)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

			dataAccess.AddInputParameter(cmd, "@cate_name", MySqlDbType.VarString, entity.CateName);

			dataAccess.AddReturnValueParameter (cmd, "@returnValue");

			object obj = dataAccess.ExecuteScalar(cmd);
			// The @@IDENTITY value is converted to int and written back, so the caller sees the
			// new CateId after Insert returns; a null scalar leaves CateId unchanged.
			if (obj != null) 
			{
				entity.CateId = Convert.ToInt32(obj);
			}
        }

        /// <summary>
        /// 根据PrimaryKeys从oa_newsCategory表中删除信息
        /// </summary>
        public void DeleteByPrimaryKeys(Int32 CateId)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);

			dataAccess.ExecuteNonQuery(cmd);
        }

		/// <summary>
        /// 从oa_newsCategory表中删除信息
		/// </summary>
		/// <param name="whereCause">whereCause</param>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// whereCause is placed verbatim after WHERE, so it must be a complete SQL condition
			// such as "cate_id = 4"; every matching row is deleted.
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM oa_newsCategory WHERE {0}", whereCause));

			dataAccess.ExecuteNonQuery(cmd);
		}

        /// <summary>
        /// 更新信息到oa_newsCategory表中
        /// </summary>
        /// <param name="entity">OaNewsCategoryDataEntity</param>
        public void UpdateByPrimaryKeys(OaNewsCategoryDataEntity entity, Int32 CateId)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter(cmd, "@o_cate_id", MySqlDbType.Int32, CateId);

			dataAccess.AddInputParameter(cmd, "@cate_name", MySqlDbType.VarString, entity.CateName);


			dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 根据PrimaryKeys从oa_newsCategory表中获取信息
        /// </summary>
        /// <returns>OaNewsCategoryDataEntity</returns>
        public OaNewsCategoryDataEntity SelectByPrimaryKeys(Int32 CateId)
        {
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);

            OaNewsCategoryDataEntity entity = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				// Cleared before mapping so the ordinals are taken from this reader, not from the
				// query the instance ran last.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			
			return entity;
        }

		/// <summary>
		/// 从oa_newsCategory表中获取单条记录
		/// </summary>
		/// <param name="whereCause">whereCause</param>
		/// <returns>OaNewsCategoryDataEntity</returns>
		public OaNewsCategoryDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM oa_newsCategory WHERE {0}", whereCause));

            OaNewsCategoryDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                // Only the first matching row is mapped; any further rows stay unread and are
                // closed with the reader.
                entity = MapDataEntity(reader);
            }

            return entity;			
		}
		/// <summary>
		/// 从oa_newsCategory表中获取所用记录
		/// </summary>
		/// <returns>List OaNewsCategoryDataEntity</returns>
		public List<OaNewsCategoryDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<OaNewsCategoryDataEntity> entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntitiesList(reader);
            }

            return entity;			
		}
        /// <summary>
        /// 从oa_newsCategory表中获取信息
        /// </summary>
        /// <returns>List OaNewsCategoryDataEntity</returns>
        public List<OaNewsCategoryDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string strCmd;

            // A null or empty sortOrder drops ORDER BY; otherwise both strings go in verbatim, so
            // "cate_id > 3" with "cate_name DESC" gives SELECT * FROM oa_newsCategory WHERE
            // cate_id > 3 ORDER BY cate_name DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                strCmd = string.Format("SELECT * FROM oa_newsCategory WHERE {0}", whereCause);
            }
            else
            {
                strCmd = string.Format("SELECT * FROM oa_newsCategory WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

			MySqlCommand cmd = dataAccess.CreateTextCommand(strCmd);

            List<OaNewsCategoryDataEntity> entitys = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entitys = MapDataEntitiesList(reader);
            }

            return entitys;
        }

        /// <summary>
        /// 从oa_newsCategory表中获取信息
        /// </summary>
        /// <returns>List OaNewsCategoryDataEntity</returns>
        public List<OaNewsCategoryDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's statement runs unchanged and must return cate_id and cate_name for the
            // mapping to find them.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<OaNewsCategoryDataEntity> entitys = null;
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
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM oa_newsCategory WHERE {0}", whereCause));
            // The built SELECT * query is handed to MySqlDataAccess.IsExists, which decides the
            // result.
            return dataAccess.IsExists(cmd);
        }

	
        #endregion
    }

}
