/*
 * Reads and writes rows of the meta_value table, where a row is identified by obj_type, obj_id,
 * attr_id and attr_path and carries a text attr_value. Every method gets a new MySqlDataAccess
 * from the factory given to the constructor, then builds and runs one command. The select methods
 * open a reader and clear _isGotColumnsOrdinal. They then pass the reader to MapDataEntity or
 * MapDataEntitiesList and close it in a finally block. Column ordinals are cached in instance
 * fields on the first row of each reader, so mapping on one instance has to handle one reader at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlMetaValueDataProvider : IMetaValueDataProvider
	{
		private const string		SQL_INSERT				= "INSERT INTO meta_value (obj_type,obj_id,attr_id,attr_path,attr_value) VALUES (@obj_type,@obj_id,@attr_id,@attr_path,@attr_value); SELECT @@IDENTITY;";
		private const string		SQL_DELETE				= "DELETE FROM meta_value WHERE obj_type=@obj_type AND obj_id=@obj_id AND attr_id=@attr_id AND attr_path=@attr_path";
		private const string		SQL_UPDATE				= "UPDATE meta_value SET obj_type=@obj_type,obj_id=@obj_id,attr_id=@attr_id,attr_path=@attr_path,attr_value=@attr_value WHERE obj_type=@o_obj_type AND obj_id=@o_obj_id AND attr_id=@o_attr_id AND attr_path=@o_attr_path";

		private const string		SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM meta_value WHERE obj_type=@obj_type AND obj_id=@obj_id AND attr_id=@attr_id AND attr_path=@attr_path";
		private const string		SQL_SELECT_ALL			= "SELECT * FROM meta_value";
		private const string		SQL_SELECT_ALL_DESC		= "SELECT * FROM meta_value ORDER BY obj_type DESC,obj_id DESC,attr_id DESC,attr_path DESC";

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Becomes true once the current reader's ordinals are cached; every select sets it back to
		/// false before mapping a fresh reader.
		/// </summary>
		protected bool				_isGotColumnsOrdinal;
		protected int				_colIndexObjType;
		protected int				_colIndexObjId;
		protected int				_colIndexAttrId;
		protected int				_colIndexAttrPath;
		protected int				_colIndexAttrValue;

		public MySqlMetaValueDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Ordinals are resolved by column name, so mapping does not depend on the column order
		/// that SELECT * returns.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexObjType = reader.GetOrdinal("obj_type");
			_colIndexObjId = reader.GetOrdinal("obj_id");
			_colIndexAttrId = reader.GetOrdinal("attr_id");
			_colIndexAttrPath = reader.GetOrdinal("attr_path");
			_colIndexAttrValue = reader.GetOrdinal("attr_value");
		}

		/// <summary>
		/// Advances the reader by at most one row: the while loop always breaks after its first
		/// pass, so it acts as an if. Null means no rows remain, so a reader holding two rows
		/// yields row 1, then row 2, then null.
		/// </summary>
		public MetaValueDataEntity MapDataEntity(MySqlDataReader reader)
		{
			MetaValueDataEntity entity = null;
			while(reader.Read())
			{
				// Ordinals are fetched only for the first row after the flag was cleared; later
				// rows and later calls on the same reader reuse the cached indexes.
				if(!this._isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}
				entity = new MetaValueDataEntity();
				entity.ObjType = MySqlDataReaderHelper.GetInt32(reader,this._colIndexObjType);
				entity.ObjId = MySqlDataReaderHelper.GetInt32(reader,this._colIndexObjId);
				entity.AttrId = MySqlDataReaderHelper.GetInt32(reader,this._colIndexAttrId);
				entity.AttrPath = MySqlDataReaderHelper.GetString(reader,this._colIndexAttrPath);
				entity.AttrValue = MySqlDataReaderHelper.GetString(reader,this._colIndexAttrValue);
				break;
			}
			return entity;
		}
		/// <summary>
		/// Repeats MapDataEntity until it returns null, so an empty result gives an empty list
		/// rather than null.
		/// </summary>
		public List<MetaValueDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<MetaValueDataEntity> entityList = new List<MetaValueDataEntity>();
			MetaValueDataEntity entity = null;
			entity = MapDataEntity(reader);
			while(entity != null)
			{
				entityList.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entityList;
		}

		public void Insert(MetaValueDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, entity.ObjType);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, entity.ObjId);
			dataAccess.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, entity.AttrId);
			dataAccess.AddInputParameter(cmd, "@attr_path", MySqlDbType.VarString, entity.AttrPath);
			dataAccess.AddInputParameter(cmd, "@attr_value", MySqlDbType.Text, entity.AttrValue);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");
			dataAccess.ExecuteScalar(cmd);
		}
		/// <summary>
		/// Every one of the four key parts must match, and attr_path is compared as a string
		/// parameter.
		/// </summary>
		public void DeleteByPrimaryKeys(int ObjType,int ObjId,int AttrId,string AttrPath)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, ObjType);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, ObjId);
			dataAccess.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, AttrId);
			dataAccess.AddInputParameter(cmd, "@attr_path", MySqlDbType.VarString, AttrPath);
			dataAccess.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// whereCause is appended verbatim after WHERE, so the caller supplies the full condition
		/// text in MySQL syntax.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM meta_value WHERE " + whereCause);
			dataAccess.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// Removes the rows for one attribute across every object type and object id.
		/// </summary>
		public void DeleteByAttrId(int AttrId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM meta_value WHERE attr_id = @attr_id");
			dataAccess.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, AttrId);
			dataAccess.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// The separate arguments identify the row to change, and entity supplies every new column
		/// value, including the key columns.
		/// </summary>
		public void UpdateByPrimaryKeys(MetaValueDataEntity entity,int ObjType,int ObjId,int AttrId,string AttrPath)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_obj_type", MySqlDbType.Int32, ObjType);
			dataAccess.AddInputParameter(cmd, "@o_obj_id", MySqlDbType.Int32, ObjId);
			dataAccess.AddInputParameter(cmd, "@o_attr_id", MySqlDbType.Int32, AttrId);
			dataAccess.AddInputParameter(cmd, "@o_attr_path", MySqlDbType.VarString, AttrPath);

			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, entity.ObjType);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, entity.ObjId);
			dataAccess.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, entity.AttrId);
			dataAccess.AddInputParameter(cmd, "@attr_path", MySqlDbType.VarString, entity.AttrPath);
			dataAccess.AddInputParameter(cmd, "@attr_value", MySqlDbType.Text, entity.AttrValue);
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// Returns null when nothing matches; if several rows matched, only the first one read
		/// would be returned.
		/// </summary>
		public MetaValueDataEntity SelectByPrimaryKeys(int ObjType,int ObjId,int AttrId,string AttrPath)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, ObjType);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, ObjId);
			dataAccess.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, AttrId);
			dataAccess.AddInputParameter(cmd, "@attr_path", MySqlDbType.VarString, AttrPath);

			MetaValueDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				// The reset is needed because ordinals cached from an earlier reader would
				// otherwise be reused without a lookup.
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			finally
			{
				// Closing in finally releases the reader even when mapping throws.
				if(reader != null) reader.Close();
			}
			return entity;
		}

		public MetaValueDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM meta_value WHERE " + whereCause);
			MetaValueDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			return entity;
		}

		public List<MetaValueDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<MetaValueDataEntity> list = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			return list;
		}
		/// <summary>
		/// A null or empty sortOrder drops the ORDER BY clause. For example, whereCause "attr_id=3"
		/// with sortOrder "obj_id DESC" produces "SELECT * FROM meta_value WHERE attr_id=3 ORDER BY
		/// obj_id DESC".
		/// </summary>
		public List<MetaValueDataEntity> Select(string whereCause,string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string sqlCmd;
			if(string.IsNullOrEmpty(sortOrder))
			{
				sqlCmd = "SELECT * FROM meta_value WHERE " + whereCause;
			}
			else
			{
				sqlCmd = "SELECT * FROM meta_value WHERE " + whereCause + " ORDER BY " + sortOrder;
			}
			MySqlCommand cmd = dataAccess.CreateTextCommand(sqlCmd);
			List<MetaValueDataEntity> list = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			return list;
		}
		public List<MetaValueDataEntity> SelectByAttrId(int AttrId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM meta_value WHERE attr_id = @attr_id");
			dataAccess.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, AttrId);
			List<MetaValueDataEntity> list = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			return list;
		}
		/// <summary>
		/// The caller writes the whole statement, and its result has to contain all five mapped
		/// column names, because GetOrdinal fails on the first row when one is absent.
		/// </summary>
		public List<MetaValueDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<MetaValueDataEntity> list = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Builds the same SELECT as SelectSingle, but leaves the yes-or-no decision to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM meta_value WHERE " + whereCause);
			return dataAccess.IsExists(cmd);
		}
	}
}
