/*
 * Reads and writes dms_website rows, keyed by the single column website_id; each method takes a
 * fresh MySqlDataAccess from the factory. Insert sends every field but website_id and copies the
 * identity returned by SELECT @@IDENTITY back into the entity. Query readers go to MapDataEntity,
 * which maps one row per call and returns null at the end, and MapDataEntitiesList gathers rows
 * until then. The seven ordinals are cached in fields on the first row, so every query resets
 * _isGotColumnsOrdinal before mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Common;

namespace MelvoZa.Data.MySqlDataProviders
{ 
	/// <summary>
	/// MySqlDmsWebsite数据提供器
	/// </summary>
	public class MySqlDmsWebsiteDataProvider : IDmsWebsiteDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO dms_website (instance_id,region_id,server_id,website_type,website_name,website_url) VALUES (@instance_id,@region_id,@server_id,@website_type,@website_name,@website_url); SELECT @@IDENTITY;";

		private const string SQL_DELETE = "DELETE FROM dms_website WHERE website_id=@website_id";

		private const string SQL_UPDATE = "UPDATE dms_website SET instance_id=@instance_id,region_id=@region_id,server_id=@server_id,website_type=@website_type,website_name=@website_name,website_url=@website_url WHERE website_id=@o_website_id";

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_website WHERE website_id=@website_id";

		private const string SQL_SELECT_ALL = "SELECT * FROM dms_website";

		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_website ORDER BY website_id DESC";

		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// Set after the first mapped row of a result and cleared by each query method before
		/// mapping, so the seven ordinals below belong to the reader being read.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		protected int _colIndexWebsiteId;
		protected int _colIndexInstanceId;
		protected int _colIndexRegionId;
		protected int _colIndexServerId;
		protected int _colIndexWebsiteType;
		protected int _colIndexWebsiteName;
		protected int _colIndexWebsiteUrl;

		/// <summary>
		/// 构造器
		/// </summary>
		public MySqlDmsWebsiteDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// 获取字段索引
		/// </summary>
		/// <param name="reader"></param>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			// Looked up by name because the queries use SELECT *; a missing column makes
			// GetOrdinal throw.
			this._colIndexWebsiteId = reader.GetOrdinal("website_id");
			this._colIndexInstanceId = reader.GetOrdinal("instance_id");
			this._colIndexRegionId = reader.GetOrdinal("region_id");
			this._colIndexServerId = reader.GetOrdinal("server_id");
			this._colIndexWebsiteType = reader.GetOrdinal("website_type");
			this._colIndexWebsiteName = reader.GetOrdinal("website_name");
			this._colIndexWebsiteUrl = reader.GetOrdinal("website_url");
		}

		/// <summary>
		/// 映射到数据实体
		/// </summary>
		public DmsWebsiteDataEntity MapDataEntity(MySqlDataReader reader)
		{
		    DmsWebsiteDataEntity entity = null;
		    // Read returning false means no row is left; the resulting null ends the loop in
		    // MapDataEntitiesList.
		    if (reader.Read())
		    {
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);

					_isGotColumnsOrdinal = true;
				}

				entity = new DmsWebsiteDataEntity();
				entity.WebsiteId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexWebsiteId);
				entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexInstanceId);
				entity.RegionId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexRegionId);
				entity.ServerId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexServerId);
				entity.WebsiteType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexWebsiteType);
				// Name and URL go through GetString, and the other five columns through GetInt32.
				entity.WebsiteName = MySqlDataReaderHelper.GetString(reader, this._colIndexWebsiteName);
				entity.WebsiteUrl = MySqlDataReaderHelper.GetString(reader, this._colIndexWebsiteUrl);
			}

			return entity;
		}

		/// <summary>
		/// 映射到数据实体集
		/// </summary>
		public List<DmsWebsiteDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsWebsiteDataEntity> entityList = new List<DmsWebsiteDataEntity>();

		    DmsWebsiteDataEntity entiy = null;
			// One row per call: two rows give two entities and then null, and no rows give an
			// empty list.
			while ((entiy = MapDataEntity(reader)) != null)
			{
			    entityList.Add(entiy);
			}

			return entityList;
		}

		/// <summary>
		/// 插入
		/// </summary>
		public void Insert(DmsWebsiteDataEntity entity)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_INSERT);
			
			mySqlDataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			mySqlDataAccess.AddInputParameter(cmd, "@region_id", MySqlDbType.Int32, entity.RegionId);
			mySqlDataAccess.AddInputParameter(cmd, "@server_id", MySqlDbType.Int32, entity.ServerId);
			mySqlDataAccess.AddInputParameter(cmd, "@website_type", MySqlDbType.Int32, entity.WebsiteType);
			mySqlDataAccess.AddInputParameter(cmd, "@website_name", MySqlDbType.VarChar, entity.WebsiteName);
			mySqlDataAccess.AddInputParameter(cmd, "@website_url", MySqlDbType.VarChar, entity.WebsiteUrl);
			mySqlDataAccess.AddReturnValueParameter(cmd, "@returnValue");
			// ExecuteScalar yields the value of SELECT @@IDENTITY. When it is non-null,
			// Convert.ToInt32 makes it the new key, e.g. a scalar of 42 sets WebsiteId to 42. A
			// null leaves WebsiteId as it was.
			object obj = mySqlDataAccess.ExecuteScalar(cmd);
			if (obj != null)
			{
			    entity.WebsiteId = Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 通过主键删除
		/// </summary>
		public void DeleteByPrimaryKeys(int WebsiteId)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_DELETE);
			
			mySqlDataAccess.AddInputParameter(cmd, "@website_id", MySqlDbType.Int32, WebsiteId);
			mySqlDataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 删除
		/// </summary>
		public void Delete(string whereCause)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// whereCause is the complete condition without the WHERE keyword and can remove any
			// number of rows.
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(string.Format("DELETE FROM dms_website WHERE {0}", whereCause));
			mySqlDataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 更新
		/// </summary>
		public void UpdateByPrimaryKeys(DmsWebsiteDataEntity entity, int WebsiteId)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_UPDATE);
			
			// The WebsiteId argument picks the row. The entity's own WebsiteId is never sent, so
			// it affects neither which row changes nor its key.
			mySqlDataAccess.AddInputParameter(cmd, "@o_website_id", MySqlDbType.Int32, WebsiteId);
			mySqlDataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			mySqlDataAccess.AddInputParameter(cmd, "@region_id", MySqlDbType.Int32, entity.RegionId);
			mySqlDataAccess.AddInputParameter(cmd, "@server_id", MySqlDbType.Int32, entity.ServerId);
			mySqlDataAccess.AddInputParameter(cmd, "@website_type", MySqlDbType.Int32, entity.WebsiteType);
			mySqlDataAccess.AddInputParameter(cmd, "@website_name", MySqlDbType.VarChar, entity.WebsiteName);
			mySqlDataAccess.AddInputParameter(cmd, "@website_url", MySqlDbType.VarChar, entity.WebsiteUrl);
			mySqlDataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// 通过主键查询
		/// </summary>
		public DmsWebsiteDataEntity SelectByPrimaryKeys(int WebsiteId)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			mySqlDataAccess.AddInputParameter(cmd, "@website_id", MySqlDbType.Int32, WebsiteId);

		    DmsWebsiteDataEntity entity = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				// Cleared here because the flag may still be true from a query on another reader.
				_isGotColumnsOrdinal = false;

				// Maps only the first row read; the result is null when none matches.
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// 查询单条记录
		/// </summary>
		public DmsWebsiteDataEntity SelectSingle(string whereCause)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_website WHERE {0}", whereCause));

		    DmsWebsiteDataEntity entity = null;
			using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;

				// Several matching rows still yield one entity, the first the reader returns.
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// 查询全部记录
		/// </summary>
		public List<DmsWebsiteDataEntity> SelectAll(bool isSortDesc)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// The descending choice orders by website_id; the other sends no ORDER BY at all.
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

		    List<DmsWebsiteDataEntity> entityList = null;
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
		public List<DmsWebsiteDataEntity> Select(string whereCause, string sortOrder)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();

		    string strSql;
		    // A null or empty sortOrder drops ORDER BY. Otherwise, e.g. whereCause website_type=1
		    // with sortOrder website_name gives SELECT * FROM dms_website WHERE website_type=1
		    // ORDER BY website_name.
		    if (string.IsNullOrEmpty(sortOrder))
		    {
		        strSql = string.Format("SELECT * FROM dms_website WHERE {0}", whereCause);
		    }
		    else
		    {
		        strSql = string.Format("SELECT * FROM dms_website WHERE {0} ORDER BY {1}", whereCause, sortOrder);
		    }
		    MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(strSql);

		    List<DmsWebsiteDataEntity> entityList = null;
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
		public List<DmsWebsiteDataEntity> SelectCustom(string sql)
		{
		    MySqlDataAccess mySqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// Any SQL text runs unchanged, but its result needs all seven mapped columns by name,
			// or GetOrdinal throws on the first row.
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(sql);

		    List<DmsWebsiteDataEntity> entityList = null;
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
			MySqlCommand cmd = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_website WHERE {0}", whereCause));

			// The outcome comes from IsExists on the data access object, run on a SELECT * with
			// the caller's condition.
			return mySqlDataAccess.IsExists(cmd);
		}
	}
}
