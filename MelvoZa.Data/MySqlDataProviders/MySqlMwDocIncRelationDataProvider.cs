/*
 * Reads and writes rows of the mw_docIncRelation table, keyed by the string inc_id together with
 * obj_id and obj_type, with a nullable wf_type and a text wf_remark. Each method takes a fresh
 * MySqlDataAccess from the factory and runs one command. Selects reset _isGotColumnsOrdinal, map
 * through MapDataEntity or MapDataEntitiesList, and close the reader in finally. The wf_type
 * column carries an extra flag on the entity that is filled while reading and passed back when
 * writing, so the read and write paths must stay in step.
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
	public class MySqlMwDocIncRelationDataProvider : IMwDocIncRelationDataProvider
	{
		private const string		SQL_INSERT				= "INSERT INTO mw_docIncRelation (inc_id,obj_id,obj_type,wf_type,wf_remark) VALUES (@inc_id,@obj_id,@obj_type,@wf_type,@wf_remark); SELECT @@IDENTITY;";
		private const string		SQL_DELETE				= "DELETE FROM mw_docIncRelation WHERE inc_id=@inc_id AND obj_id=@obj_id AND obj_type=@obj_type";
		private const string		SQL_UPDATE				= "UPDATE mw_docIncRelation SET inc_id=@inc_id,obj_id=@obj_id,obj_type=@obj_type,wf_type=@wf_type,wf_remark=@wf_remark WHERE inc_id=@o_inc_id AND obj_id=@o_obj_id AND obj_type=@o_obj_type";

		private const string		SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM mw_docIncRelation WHERE inc_id=@inc_id AND obj_id=@obj_id AND obj_type=@obj_type";
		private const string		SQL_SELECT_ALL			= "SELECT * FROM mw_docIncRelation";
		private const string		SQL_SELECT_ALL_DESC		= "SELECT * FROM mw_docIncRelation ORDER BY inc_id DESC,obj_id DESC,obj_type DESC";

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Shared cache state: it is true after the current reader's ordinals were stored, and
		/// every select resets it before reading.
		/// </summary>
		protected bool				_isGotColumnsOrdinal;
		protected int				_colIndexIncId;
		protected int				_colIndexObjId;
		protected int				_colIndexObjType;
		protected int				_colIndexWfType;
		protected int				_colIndexWfRemark;

		public MySqlMwDocIncRelationDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Looks ordinals up by name, which keeps mapping independent of the column order from
		/// SELECT *.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexIncId = reader.GetOrdinal("inc_id");
			_colIndexObjId = reader.GetOrdinal("obj_id");
			_colIndexObjType = reader.GetOrdinal("obj_type");
			_colIndexWfType = reader.GetOrdinal("wf_type");
			_colIndexWfRemark = reader.GetOrdinal("wf_remark");
		}

		/// <summary>
		/// Consumes at most one row per call because the loop always breaks, and returns null once
		/// the reader is exhausted, which is the end signal MapDataEntitiesList relies on.
		/// </summary>
		public MwDocIncRelationDataEntity MapDataEntity(MySqlDataReader reader)
		{
			MwDocIncRelationDataEntity entity = null;
			while(reader.Read())
			{
				if(!this._isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}
				entity = new MwDocIncRelationDataEntity();
				// inc_id is the one key part read as a string, and it is bound as VarString in
				// every command.
				entity.IncId = MySqlDataReaderHelper.GetString(reader,this._colIndexIncId);
				entity.ObjId = MySqlDataReaderHelper.GetInt32(reader,this._colIndexObjId);
				entity.ObjType = MySqlDataReaderHelper.GetInt32(reader,this._colIndexObjType);
				// The entity stores the negation of the helper's out flag. Insert and
				// UpdateByPrimaryKeys hand that stored flag back as the extra AddInputParameter
				// argument for @wf_type, so any change to this mapping must also change those
				// calls.
				bool WfTypeNotNull;
				entity.WfType = MySqlDataReaderHelper.GetInt32(reader,this._colIndexWfType, out WfTypeNotNull);
				entity.WfTypeNotNull = !WfTypeNotNull;
				entity.WfRemark = MySqlDataReaderHelper.GetString(reader,this._colIndexWfRemark);
				break;
			}
			return entity;
		}
		/// <summary>
		/// An empty result gives an empty list, never null.
		/// </summary>
		public List<MwDocIncRelationDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<MwDocIncRelationDataEntity> entityList = new List<MwDocIncRelationDataEntity>();
			MwDocIncRelationDataEntity entity = null;
			entity = MapDataEntity(reader);
			while(entity != null)
			{
				entityList.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entityList;
		}

		public void Insert(MwDocIncRelationDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@inc_id", MySqlDbType.VarString, entity.IncId);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, entity.ObjId);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, entity.ObjType);
			// The fifth argument is the flag set during mapping, so an entity read from the table
			// writes wf_type back under the same convention.
			dataAccess.AddInputParameter(cmd, "@wf_type", MySqlDbType.Int32, entity.WfType, entity.WfTypeNotNull);
			dataAccess.AddInputParameter(cmd, "@wf_remark", MySqlDbType.Text, entity.WfRemark);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");
			dataAccess.ExecuteScalar(cmd);
		}
		/// <summary>
		/// A row is removed only when all three key parts match.
		/// </summary>
		public void DeleteByPrimaryKeys(string IncId,int ObjId,int ObjType)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@inc_id", MySqlDbType.VarString, IncId);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, ObjId);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, ObjType);
			dataAccess.ExecuteNonQuery(cmd);
		}
		/// <summary>
		/// whereCause is concatenated after WHERE exactly as given.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM mw_docIncRelation WHERE " + whereCause);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// The three separate arguments find the existing row, and entity supplies every new value,
		/// including the key.
		/// </summary>
		public void UpdateByPrimaryKeys(MwDocIncRelationDataEntity entity,string IncId,int ObjId,int ObjType)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_inc_id", MySqlDbType.VarString, IncId);
			dataAccess.AddInputParameter(cmd, "@o_obj_id", MySqlDbType.Int32, ObjId);
			dataAccess.AddInputParameter(cmd, "@o_obj_type", MySqlDbType.Int32, ObjType);

			dataAccess.AddInputParameter(cmd, "@inc_id", MySqlDbType.VarString, entity.IncId);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, entity.ObjId);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, entity.ObjType);
			dataAccess.AddInputParameter(cmd, "@wf_type", MySqlDbType.Int32, entity.WfType, entity.WfTypeNotNull);
			dataAccess.AddInputParameter(cmd, "@wf_remark", MySqlDbType.Text, entity.WfRemark);
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// Returns null when nothing matches, or the first row read if more than one matched.
		/// </summary>
		public MwDocIncRelationDataEntity SelectByPrimaryKeys(string IncId,int ObjId,int ObjType)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@inc_id", MySqlDbType.VarString, IncId);
			dataAccess.AddInputParameter(cmd, "@obj_id", MySqlDbType.Int32, ObjId);
			dataAccess.AddInputParameter(cmd, "@obj_type", MySqlDbType.Int32, ObjType);

			MwDocIncRelationDataEntity entity = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				// Without this reset, ordinals cached from an earlier reader would be used without
				// a lookup.
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			return entity;
		}

		/// <summary>
		/// Returns the first row matching a caller-written condition, or null.
		/// </summary>
		public MwDocIncRelationDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM mw_docIncRelation WHERE " + whereCause);
			MwDocIncRelationDataEntity entity = null;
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

		/// <summary>
		/// Descending order uses inc_id, then obj_id, then obj_type.
		/// </summary>
		public List<MwDocIncRelationDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<MwDocIncRelationDataEntity> list = null;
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
		/// A null or empty sortOrder omits ORDER BY; for example, whereCause "obj_type=2" with
		/// sortOrder "inc_id" yields "SELECT * FROM mw_docIncRelation WHERE obj_type=2 ORDER BY
		/// inc_id".
		/// </summary>
		public List<MwDocIncRelationDataEntity> Select(string whereCause,string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string sqlCmd;
			if(string.IsNullOrEmpty(sortOrder))
			{
				sqlCmd = "SELECT * FROM mw_docIncRelation WHERE " + whereCause;
			}
			else
			{
				sqlCmd = "SELECT * FROM mw_docIncRelation WHERE " + whereCause + " ORDER BY " + sortOrder;
			}
			MySqlCommand cmd = dataAccess.CreateTextCommand(sqlCmd);
			List<MwDocIncRelationDataEntity> list = null;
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
		/// The caller's statement must return all five mapped column names, or GetOrdinal fails on
		/// the first row.
		/// </summary>
		public List<MwDocIncRelationDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<MwDocIncRelationDataEntity> list = null;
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
		/// The decision comes from MySqlDataAccess.IsExists applied to a SELECT * with the given
		/// condition.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM mw_docIncRelation WHERE " + whereCause);
			return dataAccess.IsExists(cmd);
		}
	}
}
