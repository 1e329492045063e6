/*
 * Maps rows of the meta_attr table to MetaAttrDataEntity objects and writes entities back through
 * insert, update and delete commands, with each method getting a new MySqlDataAccess from the
 * factory given to the constructor. Every read method builds a command, runs it, clears
 * _isGotColumnsOrdinal and hands the reader to MapDataEntity or MapDataEntitiesList. On the first
 * row of a reader, MapDataEntity caches the column ordinals in instance fields so later rows of
 * that reader reuse them. Because those ordinals and the flag are shared instance state, the flag
 * has to be reset before a new reader is mapped, and concurrent reads on one instance share the
 * same fields. Several methods splice caller-supplied SQL text (a where clause, a sort order or a
 * whole statement) into the command with String.Format.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
	public partial class MySqlMetaAttrDataProvider : MelvoZa.Data.DataProviders.IMetaAttrDataProvider
	{
		#region SQL CONST
		const string SQL_INSERT = "INSERT INTO meta_attr (type_id,attr_type,attr_name,attr_remark,attr_access,attr_sortOrder,attr_code,parent_attr,is_del) VALUES (@type_id,@attr_type,@attr_name,@attr_remark,@attr_access,@attr_sortOrder,@attr_code,@parent_attr,@is_del); SELECT @@IDENTITY;";
        const string SQL_DELETE = "DELETE FROM meta_attr WHERE attr_id=@attr_id";
		const string SQL_UPDATE = "UPDATE meta_attr SET type_id=@type_id,attr_type=@attr_type,attr_name=@attr_name,attr_remark=@attr_remark,attr_access=@attr_access,attr_sortOrder=@attr_sortOrder,attr_code=@attr_code,parent_attr=@parent_attr,is_del=@is_del WHERE attr_id=@o_attr_id";
		const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM meta_attr WHERE attr_id=@attr_id";
		const string SQL_SELECT_ALL = "SELECT * FROM meta_attr";
		const string SQL_SELECT_ALL_DESC = "SELECT * FROM meta_attr ORDER BY attr_id DESC";
		/// <summary>
		/// Supplies a new MySqlDataAccess object for each call.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Set true after the ordinals are read from the first row of a reader; every read method
		/// sets it back to false before mapping a new reader.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		/// <summary>
		/// Column ordinals filled by GetColumnsOrdinal; they hold only for the reader they were
		/// read from.
		/// </summary>
		protected int _colIndexAttrId;
		protected int _colIndexTypeId;
		protected int _colIndexAttrType;
		protected int _colIndexAttrName;
		protected int _colIndexAttrRemark;
		protected int _colIndexAttrAccess;
		protected int _colIndexAttrSortOrder;
		protected int _colIndexAttrCode;
		protected int _colIndexParentAttr;
		protected int _colIndexIsDel;
		#endregion SQL CONST

		#region Constructure Functions
		public MySqlMetaAttrDataProvider(DataProviderFactory dataProviderFactory)
		{
			this._dataProviderFactory = dataProviderFactory;
		}
		#endregion Constructure Functions

		/// <summary>
		/// Looks up each column by name; GetOrdinal throws if the result set lacks any of these ten
		/// names, so any SQL whose rows are mapped here must return all of them.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			this._colIndexAttrId = reader.GetOrdinal("attr_id");
			this._colIndexTypeId = reader.GetOrdinal("type_id");
			this._colIndexAttrType = reader.GetOrdinal("attr_type");
			this._colIndexAttrName = reader.GetOrdinal("attr_name");
			this._colIndexAttrRemark = reader.GetOrdinal("attr_remark");
			this._colIndexAttrAccess = reader.GetOrdinal("attr_access");
			this._colIndexAttrSortOrder = reader.GetOrdinal("attr_sortOrder");
			this._colIndexAttrCode = reader.GetOrdinal("attr_code");
			this._colIndexParentAttr = reader.GetOrdinal("parent_attr");
			this._colIndexIsDel = reader.GetOrdinal("is_del");
		}

		/// <summary>
		/// Advances the reader by one row and maps it, or returns null once no rows remain; a
		/// single call therefore yields only the first row. Ordinals are fetched only on the first
		/// row after the flag is cleared.
		/// </summary>
		public MetaAttrDataEntity MapDataEntity(MySqlDataReader reader)
		{
			MetaAttrDataEntity dataEntity = null;
			if(reader.Read())
			{
				if(!_isGotColumnsOrdinal)
				{
					this.GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}
				dataEntity = new MetaAttrDataEntity();
				// TypeId and AttrCode are read as strings, while ParentAttr and IsDel are read as
				// integers.
				dataEntity.AttrId = MySqlDataReaderHelper.GetInt32(reader, _colIndexAttrId);
				dataEntity.TypeId = MySqlDataReaderHelper.GetString(reader, _colIndexTypeId);
				dataEntity.AttrType = MySqlDataReaderHelper.GetString(reader, _colIndexAttrType);
				dataEntity.AttrName = MySqlDataReaderHelper.GetString(reader, _colIndexAttrName);
				dataEntity.AttrRemark = MySqlDataReaderHelper.GetString(reader, _colIndexAttrRemark);
				dataEntity.AttrAccess = MySqlDataReaderHelper.GetInt32(reader, _colIndexAttrAccess);
				dataEntity.AttrSortOrder = MySqlDataReaderHelper.GetInt32(reader, _colIndexAttrSortOrder);
				dataEntity.AttrCode = MySqlDataReaderHelper.GetString(reader, _colIndexAttrCode);
				dataEntity.ParentAttr = MySqlDataReaderHelper.GetInt32(reader, _colIndexParentAttr);
				dataEntity.IsDel = MySqlDataReaderHelper.GetInt32(reader, _colIndexIsDel);
			}
			return dataEntity;
		}

		/// <summary>
		/// Calls MapDataEntity until it returns null, so an empty result gives an empty list rather
		/// than null.
		/// </summary>
		public List<MetaAttrDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<MetaAttrDataEntity> entityList = new List<MetaAttrDataEntity>();
			MetaAttrDataEntity dataEntity = null;
			while((dataEntity = this.MapDataEntity(reader)) != null)
			{
				entityList.Add(dataEntity);
			}
			return entityList;
		}

		/// <summary>
		/// Binds every column except attr_id, runs the batch and copies the generated id back onto
		/// the entity.
		/// </summary>
		public void Insert(MetaAttrDataEntity entity)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_INSERT);
			dao.AddInputParameter(cmd, "@type_id", MySqlDbType.VarString, entity.TypeId);
			dao.AddInputParameter(cmd, "@attr_type", MySqlDbType.VarString, entity.AttrType);
			dao.AddInputParameter(cmd, "@attr_name", MySqlDbType.VarString, entity.AttrName);
			dao.AddInputParameter(cmd, "@attr_remark", MySqlDbType.VarString, entity.AttrRemark);
			dao.AddInputParameter(cmd, "@attr_access", MySqlDbType.Int32, entity.AttrAccess);
			dao.AddInputParameter(cmd, "@attr_sortOrder", MySqlDbType.Int32, entity.AttrSortOrder);
			dao.AddInputParameter(cmd, "@attr_code", MySqlDbType.VarString, entity.AttrCode);
			dao.AddInputParameter(cmd, "@parent_attr", MySqlDbType.Int32, entity.ParentAttr);
			dao.AddInputParameter(cmd, "@is_del", MySqlDbType.Int32, entity.IsDel);
			dao.AddReturnValueParameter(cmd, "@returnValue"); 
			// The INSERT produces no result set, so the scalar is the first column of the trailing
			// SELECT @@IDENTITY.
			object userReturnValue = dao.ExecuteScalar(cmd);
			if (userReturnValue != null)
			{
				// Convert.ToInt32 accepts whatever boxed numeric type the server returns; for
				// example, a returned 42 sets entity.AttrId to 42. When the scalar is null, AttrId
				// keeps its old value.
				entity.AttrId = Convert.ToInt32(userReturnValue);
			}
		}
		/// <summary>
		/// Removes the row outright rather than setting is_del.
		/// </summary>
		public void DeleteByPrimaryKeys(int AttrId)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_DELETE);

			dao.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, AttrId);

			dao.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// The text is inserted verbatim, so "is_del = 1" gives "DELETE FROM meta_attr WHERE is_del
		/// = 1"; an empty string leaves a bare WHERE, which MySQL rejects.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand(String.Format("DELETE FROM meta_attr WHERE {0}", whereCause));
			dao.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// Removes every row with the given type_id, whatever its is_del value.
		/// </summary>
		public void DeleteByTypeId(string TypeId)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand("DELETE FROM meta_attr WHERE type_id = @type_id");

            dao.AddInputParameter(cmd, "@type_id", MySqlDbType.VarString, TypeId);

            dao.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// The row is chosen by the AttrId argument, and entity.AttrId is ignored.
		/// </summary>
		public void UpdateByPrimaryKeys(MetaAttrDataEntity entity, int AttrId)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_UPDATE);
			dao.AddInputParameter(cmd, "@o_attr_id", MySqlDbType.Int32, AttrId);
			dao.AddInputParameter(cmd, "@type_id", MySqlDbType.VarString, entity.TypeId);
			dao.AddInputParameter(cmd, "@attr_type", MySqlDbType.VarString, entity.AttrType);
			dao.AddInputParameter(cmd, "@attr_name", MySqlDbType.VarString, entity.AttrName);
			dao.AddInputParameter(cmd, "@attr_remark", MySqlDbType.VarString, entity.AttrRemark);
			dao.AddInputParameter(cmd, "@attr_access", MySqlDbType.Int32, entity.AttrAccess);
			dao.AddInputParameter(cmd, "@attr_sortOrder", MySqlDbType.Int32, entity.AttrSortOrder);
			dao.AddInputParameter(cmd, "@attr_code", MySqlDbType.VarString, entity.AttrCode);
			dao.AddInputParameter(cmd, "@parent_attr", MySqlDbType.Int32, entity.ParentAttr);
			dao.AddInputParameter(cmd, "@is_del", MySqlDbType.Int32, entity.IsDel);
			dao.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public MetaAttrDataEntity SelectByPrimaryKeys(int AttrId)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
        	MySqlCommand cmd = dao.CreateTextCommand("SELECT * FROM meta_attr WHERE attr_id=@attr_id");

			dao.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, AttrId);

			MetaAttrDataEntity entity = null;
			using(MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
				entity = this.MapDataEntity(reader);
			}
			return entity;
		}
		/// <summary>
		/// Only the first row the server returns is mapped, and the rest are left unread when the
		/// reader is disposed. The caller can append ORDER BY or LIMIT to whereCause, since it is
		/// spliced in as text.
		/// </summary>
		public MetaAttrDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(String.Format("SELECT * FROM meta_attr WHERE {0}", whereCause));
			MetaAttrDataEntity entity = null;
			using(MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
				entity = this.MapDataEntity(reader);
			}
			return entity;
		}
		/// <summary>
		/// With isSortDesc true, rows come newest id first; otherwise no ORDER BY is sent and the
		/// server's order is kept.
		/// </summary>
		public List<MetaAttrDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : MySqlMetaAttrDataProvider.SQL_SELECT_ALL);

			List<MetaAttrDataEntity> entitys = null;
			using(MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
				entitys = this.MapDataEntitiesList(reader);
			}
			return entitys;
		}
		/// <summary>
		/// A null or empty sortOrder drops the ORDER BY; for example, whereCause "type_id='a'" with
		/// sortOrder "attr_sortOrder" gives "SELECT * FROM meta_attr WHERE type_id='a' ORDER BY
		/// attr_sortOrder".
		/// </summary>
		public List<MetaAttrDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			string tempCmdString;
			if(string.IsNullOrEmpty(sortOrder))
			{
				tempCmdString = String.Format("SELECT * FROM meta_attr WHERE {0}", whereCause);
			}
			else
			{
				tempCmdString = String.Format("SELECT * FROM meta_attr WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}

			MySqlCommand cmd = dao.CreateTextCommand(tempCmdString);

			List<MetaAttrDataEntity> entitys = null;
			using(MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
				entitys = this.MapDataEntitiesList(reader);
			}
			return entitys;
		}
		/// <summary>
		/// Parameterised match on type_id, returning an empty list when nothing matches.
		/// </summary>
		public List<MetaAttrDataEntity> SelectByTypeId(string TypeId)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand("SELECT * FROM meta_attr WHERE type_id = @type_id");

            dao.AddInputParameter(cmd, "@type_id", MySqlDbType.VarString, TypeId);

            List<MetaAttrDataEntity> entitys = null;
			using(MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
				entitys = this.MapDataEntitiesList(reader);
			}
			return entitys;
		}
		/// <summary>
		/// Runs the statement as given; its rows must carry all ten mapped column names, and any
		/// other columns are ignored.
		/// </summary>
		public List<MetaAttrDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(sql);

			List<MetaAttrDataEntity> entitys = null;
			using(MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
				entitys = this.MapDataEntitiesList(reader);
			}
			return entitys;
		}
		/// <summary>
		/// Builds the same SELECT as Select without ordering and leaves the existence test to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(String.Format("SELECT * FROM meta_attr WHERE {0}", whereCause));
			return dao.IsExists(cmd);
		}
	}
}
