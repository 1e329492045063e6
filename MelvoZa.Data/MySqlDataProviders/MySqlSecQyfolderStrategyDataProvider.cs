/*
 * Maps the sec_qyfolderStrategy table, which holds one row per folder keyed by folder_id, to
 * SecQyfolderStrategyDataEntity objects and back. Each call gets a fresh MySqlDataAccess from the
 * factory and runs one command; select methods pass the reader through MapDataEntity or
 * MapDataEntitiesList. Column positions are cached in the _colIndex fields after the first row and
 * recomputed for every new reader, because each select resets _isGotColumnsOrdinal. The two stg_
 * flags are nullable booleans carried with NotNull companions, and the caller supplies folder_id
 * rather than the database generating it.
 */
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlSecQyfolderStrategyDataProvider : MelvoZa.Data.DataProviders.ISecQyfolderStrategyDataProvider
	{
		#region SQL CONST
		
		private const string SQL_INSERT = "INSERT INTO sec_qyfolderStrategy (folder_id,stg_enabled,stg_enabledupSvrFile) VALUES (@folder_id,@stg_enabled,@stg_enabledupSvrFile); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM sec_qyfolderStrategy WHERE folder_id=@folder_id";
		private const string SQL_UPDATE = "UPDATE sec_qyfolderStrategy SET folder_id=@folder_id,stg_enabled=@stg_enabled,stg_enabledupSvrFile=@stg_enabledupSvrFile WHERE folder_id=@o_folder_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM sec_qyfolderStrategy WHERE folder_id=@folder_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM sec_qyfolderStrategy";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM sec_qyfolderStrategy ORDER BY folder_id DESC";
		#endregion
		
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Set once the ordinals have been read for the current reader; every select resets it
		/// before mapping.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexFolderId;
		protected int _colIndexStgEnabled;
		protected int _colIndexStgEnabledupSvrFile;
		
		#region Constructors
		public MySqlSecQyfolderStrategyDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion
		
		#region GetColumnsOrdinal
		/// <summary>
		/// Looks up the three column positions by name; GetOrdinal fails if a custom query leaves
		/// one of them out.
		/// </summary>
		public void GetColumnsOrdinal(MySql.Data.MySqlClient.MySqlDataReader reader)
		{
			_colIndexFolderId = reader.GetOrdinal("folder_id");
			_colIndexStgEnabled = reader.GetOrdinal("stg_enabled");
			_colIndexStgEnabledupSvrFile = reader.GetOrdinal("stg_enabledupSvrFile");
		}
		#endregion
		
		#region MapDataEntity
		/// <summary>
		/// Reads one row, or returns null at the end of the data. folder_id is read without a null
		/// flag; the two stg_ columns are read as booleans, and their isNull results are stored
		/// inverted in the NotNull properties.
		/// </summary>
		public MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity MapDataEntity(MySql.Data.MySqlClient.MySqlDataReader reader)
		{
			MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity rtnValue = null;
			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				rtnValue = new MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity();
				rtnValue.FolderId = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
				bool isNull;
				rtnValue.StgEnabled = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetBoolean(reader, _colIndexStgEnabled, out isNull);
				rtnValue.StgEnabledNotNull = !isNull;
				rtnValue.StgEnabledupSvrFile = MelvoZa.Package.DataAccess.MySqlDataReaderHelper.GetBoolean(reader, _colIndexStgEnabledupSvrFile, out isNull);
				rtnValue.StgEnabledupSvrFileNotNull = !isNull;
			}
			return rtnValue;
		}
		
		/// <summary>
		/// Repeats MapDataEntity until it returns null, so the list holds every remaining row and
		/// is empty, not null, when none are left.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> MapDataEntitiesList(MySql.Data.MySqlClient.MySqlDataReader reader)
		{
			List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> rtnValue = new List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity>();
			MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity entity = null;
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
		/// <summary>
		/// Writes folder_id from the entity plus both flags, each with its NotNull companion, sent
		/// as Byte parameters. The scalar from ExecuteScalar is discarded, since the caller already
		/// knows the key.
		/// </summary>
		public void Insert(MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity entity)	
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.FolderId);
						dataAccess.AddInputParameter(cmd, "@stg_enabled", MySql.Data.MySqlClient.MySqlDbType.Byte, entity.StgEnabled, entity.StgEnabledNotNull);
						dataAccess.AddInputParameter(cmd, "@stg_enabledupSvrFile", MySql.Data.MySqlClient.MySqlDbType.Byte, entity.StgEnabledupSvrFile, entity.StgEnabledupSvrFileNotNull);
				dataAccess.AddReturnValueParameter(cmd, "@returnValue");
				dataAccess.ExecuteScalar(cmd);

		}
		#endregion
		
		#region DeleteByPrimaryKeys
		/// <summary>
		/// Deletes one folder's strategy by key; the affected count is not checked.
		/// </summary>
		public void DeleteByPrimaryKeys(int FolderId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, FolderId);
						dataAccess.ExecuteNonQuery(cmd);

		}
		#endregion
		
		#region Delete
		/// <summary>
		/// whereCause goes in verbatim after WHERE and must be a full predicate; all matching rows
		/// are deleted.
		/// </summary>
		public void Delete(string whereCause)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM sec_qyfolderStrategy WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}
		#endregion
		
		#region UpdateByPrimaryKeys
		/// <summary>
		/// The FolderId argument selects the existing row, and entity.FolderId becomes its key. For
		/// example, FolderId 7 with entity.FolderId 9 moves the row from 7 to 9; passing the same
		/// value for both keeps the key.
		/// </summary>
		public void UpdateByPrimaryKeys(MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity entity, int FolderId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
						dataAccess.AddInputParameter(cmd, "@o_folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, FolderId);
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, entity.FolderId);
						dataAccess.AddInputParameter(cmd, "@stg_enabled", MySql.Data.MySqlClient.MySqlDbType.Byte, entity.StgEnabled, entity.StgEnabledNotNull);
						dataAccess.AddInputParameter(cmd, "@stg_enabledupSvrFile", MySql.Data.MySqlClient.MySqlDbType.Byte, entity.StgEnabledupSvrFile, entity.StgEnabledupSvrFileNotNull);
						dataAccess.ExecuteNonQuery(cmd);

		}
		#endregion
		
		#region SelectByPrimaryKeys
		/// <summary>
		/// Returns the folder's strategy, or null when the folder has none; the reader is closed in
		/// finally even if mapping throws.
		/// </summary>
		public MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity SelectByPrimaryKeys(int FolderId)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
						dataAccess.AddInputParameter(cmd, "@folder_id", MySql.Data.MySqlClient.MySqlDbType.Int32, FolderId);
			MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity entity = null;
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
		/// Maps only the first matching row and returns null when nothing matches.
		/// </summary>
		public MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity SelectSingle(string whereCause)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM sec_qyfolderStrategy WHERE {0}", whereCause));
			MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity entity = null;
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
		/// isSortDesc picks the folder_id DESC query; otherwise no ORDER BY is given. An empty
		/// table gives an empty list.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> SelectAll(bool isSortDesc)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> entityList = null;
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
		/// A null or empty sortOrder omits ORDER BY. Otherwise, for example, whereCause
		/// "stg_enabled=1" and sortOrder "folder_id" give SELECT * FROM sec_qyfolderStrategy WHERE
		/// stg_enabled=1 ORDER BY folder_id.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> Select(string whereCause, string sortOrder)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string strSql;
			if (string.IsNullOrEmpty(sortOrder))
			{
				strSql = string.Format("SELECT * FROM sec_qyfolderStrategy WHERE {0}", whereCause);
			}
			else
			{
				strSql = string.Format("SELECT * FROM sec_qyfolderStrategy WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(strSql);
			List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> entityList = null;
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
		/// Runs the SQL as given. The result must include folder_id, stg_enabled and
		/// stg_enabledupSvrFile; these are found by name, so their order is free.
		/// </summary>
		public List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> SelectCustom(string sql)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<MelvoZa.Data.DataEntities.SecQyfolderStrategyDataEntity> entityList = null;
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
		
		#region IsExists
		/// <summary>
		/// Builds a SELECT * with the caller's predicate; the existence test itself is done by
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MelvoZa.Package.DataAccess.MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySql.Data.MySqlClient.MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM sec_qyfolderStrategy WHERE {0}", whereCause));
			return dataAccess.IsExists(cmd);
		}
		#endregion
	}
}
