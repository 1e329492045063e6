/*
 * Reads and writes rows of the acl_folderOfUser table (user_id, folder_id, folder_path) as
 * AclFolderOfUserDataEntity objects using plain SQL text commands. Each public operation gets a
 * fresh MySqlDataAccess from the factory, builds a command, binds named parameters and runs it.
 * The pair user_id and folder_id acts as the row key for the key-based delete, update and select.
 * Every reading method clears _isGotColumnsOrdinal before mapping, so the first row read looks up
 * and caches column positions and later rows from the same reader reuse them. MapDataEntity
 * advances the reader by one row, and MapDataEntitiesList calls it until it returns null.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlAclFolderOfUserDataProvider : IAclFolderOfUserDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO acl_folderOfUser (user_id,folder_id,folder_path) VALUES (@user_id,@folder_id,@folder_path); SELECT @@IDENTITY;";
		private const string SQL_DELETE = "DELETE FROM acl_folderOfUser WHERE user_id=@user_id AND folder_id=@folder_id";
		private const string SQL_UPDATE = "UPDATE acl_folderOfUser SET user_id=@user_id,folder_id=@folder_id,folder_path=@folder_path WHERE user_id=@o_user_id AND folder_id=@o_folder_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM acl_folderOfUser WHERE user_id=@user_id AND folder_id=@folder_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM acl_folderOfUser";
		/// <summary>
		/// Sorts by user_id and then by folder_id within each user, both descending; SQL_SELECT_ALL
		/// has no ORDER BY, so its row order is left to the server.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM acl_folderOfUser ORDER BY user_id DESC,folder_id DESC";

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Instance state shared by all reading methods: true once the three column positions have
		/// been cached for the current reader; each reader-based method resets it, because a custom
		/// query may put the columns in other positions.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		protected int _colIndexUserId;
		protected int _colIndexFolderId;
		protected int _colIndexFolderPath;

		public MySqlAclFolderOfUserDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Looks the columns up by name, so a result set lacking any of user_id, folder_id or
		/// folder_path makes GetOrdinal throw.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexUserId = reader.GetOrdinal("user_id");
			_colIndexFolderId = reader.GetOrdinal("folder_id");
			_colIndexFolderPath = reader.GetOrdinal("folder_path");
		}

		/// <summary>
		/// Consumes exactly one row per call and returns null once Read reports no more rows; that
		/// null is the end signal MapDataEntitiesList relies on.
		/// </summary>
		public AclFolderOfUserDataEntity MapDataEntity(MySqlDataReader reader)
		{
			AclFolderOfUserDataEntity entity = null;

			if (reader.Read())
			{
				// The position lookup runs only for the first row after a reset, not once for
				// every row.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				entity = new AclFolderOfUserDataEntity();

				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
				entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
				entity.FolderPath = MySqlDataReaderHelper.GetString(reader, _colIndexFolderPath);
			}

			return entity;
		}

		/// <summary>
		/// An empty result set gives an empty list, never null; for three rows MapDataEntity is
		/// called four times and the fourth call returns null.
		/// </summary>
		public List<AclFolderOfUserDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<AclFolderOfUserDataEntity> entityList = new List<AclFolderOfUserDataEntity>();
			AclFolderOfUserDataEntity entity = null;

			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entityList.Add(entity);
				entity = MapDataEntity(reader);
			}

			return entityList;
		}

		public void Insert(AclFolderOfUserDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(SQL_INSERT);

			// Parameters are bound by name, so they must match the @ placeholders in SQL_INSERT
			// exactly.
			dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			dataAccess.AddInputParameter(command, "@folder_path", MySqlDbType.String, entity.FolderPath);

			dataAccess.AddReturnValueParameter(command, "@returnValue");

			dataAccess.ExecuteScalar(command);
		}

		public void DeleteByPrimaryKeys(int UserId, int FolderId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(SQL_DELETE);

			dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, UserId);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, FolderId);
			dataAccess.ExecuteNonQuery(command);
		}

		/// <summary>
		/// whereCause is pasted verbatim after WHERE, so it must be a complete, non-empty SQL
		/// condition; "user_id=5" removes every folder row of user 5.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(string.Format("DELETE FROM acl_folderOfUser WHERE {0}", whereCause));

			dataAccess.ExecuteNonQuery(command);
		}

		/// <summary>
		/// UserId and FolderId identify the row as it is now, while entity supplies all three new
		/// column values, key columns included.
		/// </summary>
		public void UpdateByPrimaryKeys(AclFolderOfUserDataEntity entity, int UserId, int FolderId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter(command, "@o_user_id", MySqlDbType.Int32, UserId);
			dataAccess.AddInputParameter(command, "@o_folder_id", MySqlDbType.Int32, FolderId);

			dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			dataAccess.AddInputParameter(command, "@folder_path", MySqlDbType.String, entity.FolderPath);
			dataAccess.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Returns null when no row has this key pair; the using block disposes the reader before
		/// returning.
		/// </summary>
		public AclFolderOfUserDataEntity SelectByPrimaryKeys(int UserId, int FolderId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, UserId);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, FolderId);

			AclFolderOfUserDataEntity entity = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;

				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// Only the first row is mapped even if the condition matches several; null when none
		/// match.
		/// </summary>
		public AclFolderOfUserDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(string.Format("SELECT * FROM acl_folderOfUser WHERE {0}", whereCause));

			AclFolderOfUserDataEntity entity = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;

				entity = MapDataEntity(reader);
			}

			return entity;
		}

		public List<AclFolderOfUserDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// isSortDesc chooses between the descending-key query and the unordered one.
			MySqlCommand command = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<AclFolderOfUserDataEntity> entityList = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;

				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		public List<AclFolderOfUserDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

			string sqlStatement;

			// ORDER BY is added only for a non-empty sortOrder; whereCause "user_id=5" and
			// sortOrder "folder_id DESC" give "SELECT * FROM acl_folderOfUser WHERE user_id=5
			// ORDER BY folder_id DESC".
			if (string.IsNullOrEmpty(sortOrder))
			{
				sqlStatement = $"SELECT * FROM acl_folderOfUser WHERE {whereCause}";
			}
			else
			{
				sqlStatement = $"SELECT * FROM acl_folderOfUser WHERE {whereCause} ORDER BY {sortOrder}";
			}

			MySqlCommand command = dataAccess.CreateTextCommand(sqlStatement);

			List<AclFolderOfUserDataEntity> entityList = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;

				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		/// <summary>
		/// sql is run as written; its result must include the user_id, folder_id and folder_path
		/// columns by name, or the column lookup throws.
		/// </summary>
		public List<AclFolderOfUserDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(sql);

			List<AclFolderOfUserDataEntity> entityList = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;

				entityList = MapDataEntitiesList(reader);
			}

			return entityList;
		}

		/// <summary>
		/// Builds the same SELECT as SelectSingle and leaves the existence decision to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(string.Format("SELECT * FROM acl_folderOfUser WHERE {0}", whereCause));

			return dataAccess.IsExists(command);
		}
	}
}
