/*
 * Maps rows of the sec_qyCondition table to SecQyConditionDataEntity objects and writes them back,
 * running one MySQL command per call. Each public method gets a fresh MySqlDataAccess from the
 * injected factory and builds a text command, either from a constant or from text the caller
 * passes. It then executes the command or hands the reader to MapDataEntity or
 * MapDataEntitiesList. Column positions are looked up by name on the first row and cached in the
 * _colIndex fields under the _isGotColumnsOrdinal flag; every select method resets that flag
 * before mapping, so each reader gets its own lookup. Nullable columns travel as a value plus a
 * NotNull flag in both directions.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlSecQyConditionDataProvider : MelvoZa.Data.DataProviders.ISecQyConditionDataProvider
	{
		#region SQL CONST
		
		private const string SQL_INSERT = "INSERT INTO sec_qyCondition (folder_id,condition_name,permission,start_time,end_time,inherit,condition_content,state,member,inherit_condition_id) VALUES (@folder_id,@condition_name,@permission,@start_time,@end_time,@inherit,@condition_content,@state,@member,@inherit_condition_id); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM sec_qyCondition WHERE condition_id=@condition_id";
		private const string SQL_UPDATE = "UPDATE sec_qyCondition SET folder_id=@folder_id,condition_name=@condition_name,permission=@permission,start_time=@start_time,end_time=@end_time,inherit=@inherit,condition_content=@condition_content,state=@state,member=@member,inherit_condition_id=@inherit_condition_id WHERE condition_id=@o_condition_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM sec_qyCondition WHERE condition_id=@condition_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM sec_qyCondition";
		/// <summary>
		/// SelectAll picks this when isSortDesc is true; the plain variant has no ORDER BY, so its
		/// row order is whatever MySQL returns.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM sec_qyCondition ORDER BY condition_id DESC";
		#endregion
		
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once the _colIndex fields hold positions for the current reader; each select method
		/// resets it to false so that a new reader is looked up again.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		/// <summary>
		/// Zero-based column positions in the current reader, filled by GetColumnsOrdinal; they
		/// mean something only while _isGotColumnsOrdinal is true.
		/// </summary>
		protected int _colIndexConditionId;
		protected int _colIndexFolderId;
		protected int _colIndexConditionName;
		protected int _colIndexPermission;
		protected int _colIndexStartTime;
		protected int _colIndexEndTime;
		protected int _colIndexInherit;
		protected int _colIndexConditionContent;
		protected int _colIndexState;
		protected int _colIndexMember;
		protected int _colIndexInheritConditionId;
		
		#region Constructors
		public MySqlSecQyConditionDataProvider(DataProviderFactory dataProviderFactory)
		{
				_dataProviderFactory = dataProviderFactory;
		}
		#endregion

		#region GetColumnsOrdinal
		/// <summary>
		/// Resolves each column name to its position once, so per-row reads use integer indexes.
		/// The reader must carry all eleven columns, because GetOrdinal fails on a missing name;
		/// this matters for SelectCustom queries that choose their own columns.
		/// </summary>
		public void GetColumnsOrdinal(MySql.Data.MySqlClient.MySqlDataReader reader)
		{
			_colIndexConditionId = reader.GetOrdinal("condition_id");
			_colIndexFolderId = reader.GetOrdinal("folder_id");
			_colIndexConditionName = reader.GetOrdinal("condition_name");
			_colIndexPermission = reader.GetOrdinal("permission");
			_colIndexStartTime = reader.GetOrdinal("start_time");
			_colIndexEndTime = reader.GetOrdinal("end_time");
			_colIndexInherit = reader.GetOrdinal("inherit");
			_colIndexConditionContent = reader.GetOrdinal("condition_content");
			_colIndexState = reader.GetOrdinal("state");
			_colIndexMember = reader.GetOrdinal("member");
			_colIndexInheritConditionId = reader.GetOrdinal("inherit_condition_id");
		}
		#endregion
		
		#region MapDataEntity
		/// <summary>
		/// Advances the reader by one row and returns that row as an entity, or null when no row is
		/// left; MapDataEntitiesList relies on that null to stop. Ordinals are fetched on the first
		/// row read after the flag was reset, then reused for later rows.
		/// </summary>
		public MelvoZa.Data.DataEntities.SecQyConditionDataEntity MapDataEntity(MySql.Data.MySqlClient.MySqlDataReader reader)
		{
			MelvoZa.Data.DataEntities.SecQyConditionDataEntity rtnValue = null;
			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				rtnValue = new MelvoZa.Data.DataEntities.SecQyConditionDataEntity();
				// condition_id is read without a null flag. The other integer, date and boolean
				// columns come back with isNull, which is stored inverted as the matching NotNull
				// property. String columns carry no flag.
				rtnValue.ConditionId = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetInt32(reader, _colIndexConditionId);
				// One isNull variable is reused for every column, so each NotNull assignment must
				// directly follow its own read or it would copy the previous column's flag.
				bool isNull;
				rtnValue.FolderId = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId, out isNull);
				rtnValue.FolderIdNotNull = !isNull;
				rtnValue.ConditionName = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetString(reader, _colIndexConditionName);
				rtnValue.Permission = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetInt32(reader, _colIndexPermission, out isNull);
				rtnValue.PermissionNotNull = !isNull;
				rtnValue.StartTime = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetDateTime(reader, _colIndexStartTime, out isNull);
				rtnValue.StartTimeNotNull = !isNull;
				rtnValue.EndTime = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetDateTime(reader, _colIndexEndTime, out isNull);
				rtnValue.EndTimeNotNull = !isNull;
				rtnValue.Inherit = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetBoolean(reader, _colIndexInherit, out isNull);
				rtnValue.InheritNotNull = !isNull;
				rtnValue.ConditionContent = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetString(reader, _colIndexConditionContent);
				rtnValue.State = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetInt32(reader, _colIndexState, out isNull);
				rtnValue.StateNotNull = !isNull;
				rtnValue.Member = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetString(reader, _colIndexMember);
				rtnValue.InheritConditionId = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetInt32(reader, _colIndexInheritConditionId, out isNull);
				rtnValue.InheritConditionIdNotNull = !isNull;
			}
			return rtnValue;
		}
		
		/// <summary>
		/// Calls MapDataEntity until it returns null, so a reader with three rows yields a list of
		/// three and an empty reader yields an empty list, never null.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> MapDataEntitiesList(MySql.Data.MySqlClient.MySqlDataReader reader)
		{
			List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> rtnValue = new List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity>();
			MelvoZa.Data.DataEntities.SecQyConditionDataEntity entity = null;
			entity = MapDataEntity(reader);
			while (entity != null)
			{
				rtnValue.Add(entity);
				entity = MapDataEntity(reader);
			}
			return rtnValue;
		}
		#endregion

		#region Insert
		public void Insert(MelvoZa.Data.DataEntities.SecQyConditionDataEntity entity)	
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

						// Nullable columns pass the value together with its NotNull flag;
						// condition_name, condition_content and member pass only the value.
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.FolderId, entity.FolderIdNotNull);
						dataAccess.AddInputParameter(cmd, "@condition_name", MySql.Data.MySqlClient.MySqlDbType.VarString, entity.ConditionName);
						dataAccess.AddInputParameter(cmd, "@permission", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.Permission, entity.PermissionNotNull);
						dataAccess.AddInputParameter(cmd, "@start_time", MySql.Data.MySqlClient.MySqlDbType.Datetime, entity.StartTime, entity.StartTimeNotNull);
						dataAccess.AddInputParameter(cmd, "@end_time", MySql.Data.MySqlClient.MySqlDbType.Datetime, entity.EndTime, entity.EndTimeNotNull);
						// The bool Inherit is sent as a MySQL Byte parameter, matching the column
						// that MapDataEntity reads back with GetBoolean.
						dataAccess.AddInputParameter(cmd, "@inherit", MySql.Data.MySqlClient.MySqlDbType.Byte, entity.Inherit, entity.InheritNotNull);
						dataAccess.AddInputParameter(cmd, "@condition_content", MySql.Data.MySqlClient.MySqlDbType.Text, entity.ConditionContent);
						dataAccess.AddInputParameter(cmd, "@state", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.State, entity.StateNotNull);
						dataAccess.AddInputParameter(cmd, "@member", MySql.Data.MySqlClient.MySqlDbType.Text, entity.Member);
						dataAccess.AddInputParameter(cmd, "@inherit_condition_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.InheritConditionId, entity.InheritConditionIdNotNull);
				dataAccess.AddReturnValueParameter(cmd, "@returnValue");
				var ret = dataAccess.ExecuteScalar(cmd);
				// Only a non-null scalar is converted; otherwise ConditionId keeps whatever the
				// caller had set. Convert.ToInt32 is needed because the scalar comes back typed as
				// object.
				if(ret != null)
				{
					entity.ConditionId = Convert.ToInt32(ret);
				}

		}
		#endregion
		
		#region DeleteByPrimaryKeys
		/// <summary>
		/// Deletes the one row whose condition_id matches, if any; the affected count is not
		/// checked, so an id that matches no row passes without notice.
		/// </summary>
		public void DeleteByPrimaryKeys(int ConditionId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
						dataAccess.AddInputParameter(cmd, "@condition_id", MySql.Data.MySqlClient.MySqlDbType.Int32, ConditionId);
						dataAccess.ExecuteNonQuery(cmd);

		}
		#endregion
		
		#region Delete
		/// <summary>
		/// whereCause is placed verbatim after WHERE and must be a complete SQL predicate; every
		/// matching row is removed. A null or empty value leaves a bare WHERE, which MySQL rejects.
		/// </summary>
		public void Delete(string whereCause)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM sec_qyCondition WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}
		#endregion
		
		#region DeleteByFolderId
		/// <summary>
		/// Removes all conditions of one folder, with the id bound as a parameter; a folder with no
		/// conditions removes nothing.
		/// </summary>
		public void DeleteByFolderId(int FolderId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM sec_qyCondition WHERE folder_id = @folder_id");
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, FolderId);
			dataAccess.ExecuteNonQuery(cmd);
		}
		#endregion
		
		#region UpdateByPrimaryKeys
		/// <summary>
		/// The ConditionId argument picks the row to change and entity.ConditionId is ignored.
		/// Every other column is overwritten from the entity, so fields left unset on it are
		/// written as well.
		/// </summary>
		public void UpdateByPrimaryKeys(MelvoZa.Data.DataEntities.SecQyConditionDataEntity entity, int ConditionId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
						dataAccess.AddInputParameter(cmd, "@o_condition_id", MySql.Data.MySqlClient.MySqlDbType.Int32, ConditionId);
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.FolderId, entity.FolderIdNotNull);
						dataAccess.AddInputParameter(cmd, "@condition_name", MySql.Data.MySqlClient.MySqlDbType.VarString, entity.ConditionName);
						dataAccess.AddInputParameter(cmd, "@permission", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.Permission, entity.PermissionNotNull);
						dataAccess.AddInputParameter(cmd, "@start_time", MySql.Data.MySqlClient.MySqlDbType.Datetime, entity.StartTime, entity.StartTimeNotNull);
						dataAccess.AddInputParameter(cmd, "@end_time", MySql.Data.MySqlClient.MySqlDbType.Datetime, entity.EndTime, entity.EndTimeNotNull);
						dataAccess.AddInputParameter(cmd, "@inherit", MySql.Data.MySqlClient.MySqlDbType.Byte, entity.Inherit, entity.InheritNotNull);
						dataAccess.AddInputParameter(cmd, "@condition_content", MySql.Data.MySqlClient.MySqlDbType.Text, entity.ConditionContent);
						dataAccess.AddInputParameter(cmd, "@state", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.State, entity.StateNotNull);
						dataAccess.AddInputParameter(cmd, "@member", MySql.Data.MySqlClient.MySqlDbType.Text, entity.Member);
						dataAccess.AddInputParameter(cmd, "@inherit_condition_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.InheritConditionId, entity.InheritConditionIdNotNull);
						dataAccess.ExecuteNonQuery(cmd);

		}
		#endregion
		
		#region SelectByPrimaryKeys
		/// <summary>
		/// Returns the row with this id, or null when none exists. Resetting the flag before
		/// mapping forces fresh ordinals for this reader, and closing in finally releases the
		/// reader even if mapping throws.
		/// </summary>
		public MelvoZa.Data.DataEntities.SecQyConditionDataEntity SelectByPrimaryKeys(int ConditionId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
						dataAccess.AddInputParameter(cmd, "@condition_id", MySql.Data.MySqlClient.MySqlDbType.Int32, ConditionId);
			MelvoZa.Data.DataEntities.SecQyConditionDataEntity entity = null;
			MySql.Data.MySqlClient.MySqlDataReader dataReader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(dataReader);
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
			}
			return entity;
		}
		#endregion
		
		#region SelectSingle
		/// <summary>
		/// Maps only the first row the predicate returns; any further rows are left unread and
		/// dropped when the reader closes. Returns null when nothing matches.
		/// </summary>
		public MelvoZa.Data.DataEntities.SecQyConditionDataEntity SelectSingle(string whereCause)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM sec_qyCondition WHERE {0}", whereCause));
			MelvoZa.Data.DataEntities.SecQyConditionDataEntity entity = null;
			MySql.Data.MySqlClient.MySqlDataReader dataReader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(dataReader);
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
			}
			return entity;
		}
		#endregion
		
		#region SelectAll
		/// <summary>
		/// Returns an empty list for an empty table, never null, because MapDataEntitiesList always
		/// starts from a new list.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> SelectAll(bool isSortDesc)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> entityList = null;
			MySql.Data.MySqlClient.MySqlDataReader dataReader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(dataReader);
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
			}
			return entityList;
		}
		#endregion
		
		#region Select
		/// <summary>
		/// When sortOrder is null or empty, no ORDER BY is added; otherwise both strings go in
		/// verbatim. For example, whereCause "state=1" and sortOrder "condition_id DESC" give
		/// SELECT * FROM sec_qyCondition WHERE state=1 ORDER BY condition_id DESC.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> Select(string whereCause, string sortOrder)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string strSql;
			if (string.IsNullOrEmpty(sortOrder))
			{
				strSql = string.Format("SELECT * FROM sec_qyCondition WHERE {0}", whereCause);
			}
			else
			{
				strSql = string.Format("SELECT * FROM sec_qyCondition WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);
			List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> entityList = null;
			MySql.Data.MySqlClient.MySqlDataReader dataReader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(dataReader);
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
			}
			return entityList;
		}
		#endregion
		
		#region SelectByFolderId
		/// <summary>
		/// Works like Select with a folder_id predicate, but binds the id as a parameter; a folder
		/// with no conditions gives an empty list.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> SelectByFolderId(int FolderId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM sec_qyCondition WHERE folder_id = @folder_id");
			
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, FolderId);

			List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> entityList = null;
			MySql.Data.MySqlClient.MySqlDataReader dataReader = dataAccess.ExecuteReader(cmd);
			try
			{
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(dataReader);
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
			}
			return entityList;
		}
		#endregion
		
		#region SelectCustom
		/// <summary>
		/// Runs the caller's SQL as given. Its result must contain every column GetColumnsOrdinal
		/// looks up; column order and extra columns do not matter because positions are found by
		/// name.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> SelectCustom(string sql)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<MelvoZa.Data.DataEntities.SecQyConditionDataEntity> entityList = null;
			MySql.Data.MySqlClient.MySqlDataReader dataReader = dataAccess.ExecuteReader(cmd);
			try
			{
				// The reset matters most here, since a custom query may place the columns at other
				// positions than the previous reader did.
				this._isGotColumnsOrdinal = false;
				entityList = MapDataEntitiesList(dataReader);
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
			}
			return entityList;
		}
		#endregion
		
		#region IsExists
		/// <summary>
		/// Builds a SELECT * with the caller's predicate and leaves the existence test itself to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM sec_qyCondition WHERE {0}", whereCause));
			return dataAccess.IsExists(cmd);
		}
		#endregion
	}
}
