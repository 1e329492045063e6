/*
 * Reads and writes rows of the dms_fileEigenvalue table, keyed by the pair file_id and
 * file_version, through a MySqlDataAccess that each method gets new from the factory. Keyed
 * operations bind their values as typed parameters, while the filter-based ones put the caller's
 * text straight into the SQL string. Every read opens a reader, clears the cached-ordinal flag and
 * hands the reader to MapDataEntity, which turns one row per call into an entity;
 * MapDataEntitiesList repeats that until the reader runs out. Column ordinals are cached on the
 * instance between rows, so the flag must be reset before each new reader is mapped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsFileEigenvalueDataProvider : IDmsFileEigenvalueDataProvider
	{

		#region constants

		private const string SQL_INSERT = "INSERT INTO dms_fileEigenvalue (file_id,file_version,file_eigenvalue) VALUES (@file_id,@file_version,@file_eigenvalue); SELECT @@IDENTITY;";

		private const string SQL_DELETE = "DELETE FROM dms_fileEigenvalue WHERE file_id=@file_id AND file_version=@file_version";

		private const string SQL_UPDATE = "UPDATE dms_fileEigenvalue SET file_id=@file_id,file_version=@file_version,file_eigenvalue=@file_eigenvalue WHERE file_id=@o_file_id AND file_version=@o_file_version";

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileEigenvalue WHERE file_id=@file_id AND file_version=@file_version";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileEigenvalue";
		/// <summary>
		/// Sorts by file_id first and breaks ties by file_version, so all versions of one file stay
		/// together, highest version number first.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileEigenvalue ORDER BY file_id DESC,file_version DESC";

		#endregion

		#region protected fields

		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// True once ordinals have been read from the current reader; every select method sets it
		/// back to false before mapping, because a new result set, above all one from SelectCustom,
		/// may place the columns at other positions.
		/// </summary>
		protected bool _isGotColumnsOrdinal;

		protected int _colIndexFileId;
		protected int _colIndexFileVersion;
		protected int _colIndexFileEigenvalue;

		#endregion

		public MySqlDmsFileEigenvalueDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#region public methods

		/// <summary>
		/// Columns are found by name, so their position in SELECT * or in custom SQL does not
		/// matter, but a result that lacks any of the three names makes the lookup fail.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexFileVersion = reader.GetOrdinal("file_version");
			_colIndexFileEigenvalue = reader.GetOrdinal("file_eigenvalue");
		}

		/// <summary>
		/// Advances the reader by exactly one row per call and returns null once no row is left,
		/// which is how single-row selects report no match and how MapDataEntitiesList knows to
		/// stop.
		/// </summary>
		public DmsFileEigenvalueDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsFileEigenvalueDataEntity entity = null;
			if (reader.Read())
			{
				// Ordinals are read only on the first row of a reader and reused for the rest,
				// avoiding a name lookup per column on every row.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
				  _isGotColumnsOrdinal = true;
				}

				entity = new DmsFileEigenvalueDataEntity();
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
				entity.FileVersion = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileVersion);
				entity.FileEigenvalue = MySqlDataReaderHelper.GetString(reader, _colIndexFileEigenvalue);
			}
			return entity;
		}

		public List<DmsFileEigenvalueDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsFileEigenvalueDataEntity> entities = new List<DmsFileEigenvalueDataEntity>();
			DmsFileEigenvalueDataEntity entity = null;
			// An empty result set ends the loop at once, so callers get an empty list rather than
			// null.
			while ((entity = MapDataEntity(reader)) != null)
			{
				entities.Add(entity);
			}
			return entities;
		}

		public void Insert(DmsFileEigenvalueDataEntity entity)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);

			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			da.AddInputParameter(cmd, "@file_version", MySqlDbType.Int32, entity.FileVersion);
			da.AddInputParameter(cmd, "@file_eigenvalue", MySqlDbType.Text, entity.FileEigenvalue);

			da.AddReturnValueParameter(cmd, "@returnValue");
			da.ExecuteScalar(cmd);
		}

		public void DeleteByPrimaryKeys(int FileId, int FileVersion)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);

			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
			da.AddInputParameter(cmd, "@file_version", MySqlDbType.Int32, FileVersion);

			da.ExecuteNonQuery(cmd);
		}

		public void Delete(string whereCause)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			// whereCause is placed into the SQL as is, without parameters, so it must be complete
			// condition text; for example "file_id=5" deletes every version of file 5.
			MySqlCommand cmd = da.CreateTextCommand(string.Format("DELETE FROM dms_fileEigenvalue WHERE {0}", whereCause));

			da.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// FileId and FileVersion name the stored row and the entity supplies its new contents; for
		/// example, keys (5, 2) with an entity holding FileId 5 and FileVersion 3 rewrite that row
		/// as (5, 3).
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileEigenvalueDataEntity entity, int FileId, int FileVersion)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);

			da.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
			da.AddInputParameter(cmd, "@o_file_version", MySqlDbType.Int32, FileVersion);
			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			da.AddInputParameter(cmd, "@file_version", MySqlDbType.Int32, entity.FileVersion);
			da.AddInputParameter(cmd, "@file_eigenvalue", MySqlDbType.Text, entity.FileEigenvalue);

			da.ExecuteNonQuery(cmd);
		}

		public DmsFileEigenvalueDataEntity SelectByPrimaryKeys(int FileId, int FileVersion)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
			da.AddInputParameter(cmd, "@file_version", MySqlDbType.Int32, FileVersion);

			DmsFileEigenvalueDataEntity entity = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				// Reset before mapping so ordinals come from this reader rather than from
				// whichever reader this instance mapped last.
				_isGotColumnsOrdinal = false;
				// Only the first row is read; a null result means no row matched the key pair.
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		public DmsFileEigenvalueDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(string.Format("SELECT * FROM dms_fileEigenvalue WHERE {0}", whereCause));

			DmsFileEigenvalueDataEntity entity = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				// If the condition matches several rows, only the first one returned is mapped and
				// the rest are discarded when the reader is disposed.
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		public List<DmsFileEigenvalueDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsFileEigenvalueDataEntity> entities = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		public List<DmsFileEigenvalueDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

			string cmdText;
			// A null or empty sortOrder leaves out ORDER BY; otherwise it is appended as is, so
			// "file_version DESC" produces "... WHERE {condition} ORDER BY file_version DESC".
			if (String.IsNullOrEmpty(sortOrder))
			{
				cmdText = string.Format("SELECT * FROM dms_fileEigenvalue WHERE {0}", whereCause);
			}
			else
			{
				cmdText = string.Format("SELECT * FROM dms_fileEigenvalue WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}

			MySqlCommand cmd = da.CreateTextCommand(cmdText);

			List<DmsFileEigenvalueDataEntity> entities = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		public List<DmsFileEigenvalueDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			// The SQL runs exactly as given, but its result must still include columns named
			// file_id, file_version and file_eigenvalue for the mapping to succeed.
			MySqlCommand cmd = da.CreateTextCommand(sql);

			List<DmsFileEigenvalueDataEntity> entities = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		public bool IsExists(string whereCause)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(string.Format("SELECT * FROM dms_fileEigenvalue WHERE {0}", whereCause));
			// The condition is wrapped in the same SELECT form that Select uses; whether a match
			// counts as existing is decided by MySqlDataAccess.IsExists.
			return da.IsExists(cmd);
		}

		#endregion
	}
}
