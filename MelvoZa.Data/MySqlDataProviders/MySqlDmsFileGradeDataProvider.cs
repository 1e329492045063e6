/*
 * Reads and writes rows of the dms_fileGrade table, one row per file_id holding a grade_sum and a
 * grade_count, through a MySqlDataAccess that the factory creates anew for every call. Key-based
 * methods bind typed parameters, and the filter-based methods insert the caller's condition or SQL
 * text directly. Each read resets the ordinal flag, then MapDataEntity pulls one row per call and
 * MapDataEntitiesList gathers rows until none remain. The cached ordinals are instance fields
 * shared by all calls, so the reset must happen before each new reader is mapped.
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
	public class MySqlDmsFileGradeDataProvider : IDmsFileGradeDataProvider
	{

		#region constants

		private const string SQL_INSERT = "INSERT INTO dms_fileGrade (file_id,grade_sum,grade_count) VALUES (@file_id,@grade_sum,@grade_count); SELECT @@IDENTITY;";

		private const string SQL_DELETE = "DELETE FROM dms_fileGrade WHERE file_id=@file_id";

		private const string SQL_UPDATE = "UPDATE dms_fileGrade SET file_id=@file_id,grade_sum=@grade_sum,grade_count=@grade_count WHERE file_id=@o_file_id";

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileGrade WHERE file_id=@file_id";
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileGrade";
		/// <summary>
		/// Sorting uses file_id alone, because it is the only key column of this table.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileGrade ORDER BY file_id DESC";

		#endregion

		#region protected fields

		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// Set once ordinals are read from a reader; each select method clears it first, since a
		/// custom query may return the columns in another order.
		/// </summary>
		protected bool _isGotColumnsOrdinal;

		protected int _colIndexFileId;
		protected int _colIndexGradeSum;
		protected int _colIndexGradeCount;

		#endregion

		public MySqlDmsFileGradeDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#region public methods

		/// <summary>
		/// Lookup is by column name, so custom SQL has to return file_id, grade_sum and grade_count
		/// under those exact names.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexGradeSum = reader.GetOrdinal("grade_sum");
			_colIndexGradeCount = reader.GetOrdinal("grade_count");
		}

		/// <summary>
		/// Each call consumes one row; null signals that the reader is exhausted or that a
		/// single-row query found nothing.
		/// </summary>
		public DmsFileGradeDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsFileGradeDataEntity entity = null;
			if (reader.Read())
			{
				// Ordinals are fetched on the first row only and reused for the following rows of
				// the same reader.
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
				  _isGotColumnsOrdinal = true;
				}

				entity = new DmsFileGradeDataEntity();
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
				// Sum and count are kept as two separate Int32 values; this method computes
				// nothing from them.
				entity.GradeSum = MySqlDataReaderHelper.GetInt32(reader, _colIndexGradeSum);
				entity.GradeCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexGradeCount);
			}
			return entity;
		}

		public List<DmsFileGradeDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsFileGradeDataEntity> entities = new List<DmsFileGradeDataEntity>();
			DmsFileGradeDataEntity entity = null;
			// Stops at the first null from MapDataEntity, so no matching rows yield an empty list,
			// not null.
			while ((entity = MapDataEntity(reader)) != null)
			{
				entities.Add(entity);
			}
			return entities;
		}

		public void Insert(DmsFileGradeDataEntity entity)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_INSERT);

			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			da.AddInputParameter(cmd, "@grade_sum", MySqlDbType.Int32, entity.GradeSum);
			da.AddInputParameter(cmd, "@grade_count", MySqlDbType.Int32, entity.GradeCount);

			da.AddReturnValueParameter(cmd, "@returnValue");
			da.ExecuteScalar(cmd);
		}

		public void DeleteByPrimaryKeys(int FileId)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_DELETE);

			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);

			da.ExecuteNonQuery(cmd);
		}

		public void Delete(string whereCause)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			// The condition is inserted into the SQL text unchanged, so it must be a complete,
			// valid WHERE condition.
			MySqlCommand cmd = da.CreateTextCommand(string.Format("DELETE FROM dms_fileGrade WHERE {0}", whereCause));

			da.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// FileId selects the stored row; for example, FileId 7 with an entity whose FileId is 8
		/// rewrites row 7 as file 8 with the entity's sum and count.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileGradeDataEntity entity, int FileId)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_UPDATE);

			da.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			da.AddInputParameter(cmd, "@grade_sum", MySqlDbType.Int32, entity.GradeSum);
			da.AddInputParameter(cmd, "@grade_count", MySqlDbType.Int32, entity.GradeCount);

			da.ExecuteNonQuery(cmd);
		}

		public DmsFileGradeDataEntity SelectByPrimaryKeys(int FileId)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			da.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);

			DmsFileGradeDataEntity entity = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				// Cleared so ordinals are taken from this reader and not reused from an earlier
				// one.
				_isGotColumnsOrdinal = false;
				// Returns null when no row has this file_id.
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		public DmsFileGradeDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(string.Format("SELECT * FROM dms_fileGrade WHERE {0}", whereCause));

			DmsFileGradeDataEntity entity = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				// When several rows match, only the first one returned is mapped.
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		public List<DmsFileGradeDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = da.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsFileGradeDataEntity> entities = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		public List<DmsFileGradeDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();

			string cmdText;
			// Without a sortOrder no ORDER BY is added; with one, the text is appended as given.
			if (String.IsNullOrEmpty(sortOrder))
			{
				cmdText = string.Format("SELECT * FROM dms_fileGrade WHERE {0}", whereCause);
			}
			else
			{
				cmdText = string.Format("SELECT * FROM dms_fileGrade WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}

			MySqlCommand cmd = da.CreateTextCommand(cmdText);

			List<DmsFileGradeDataEntity> entities = null;
			using (MySqlDataReader reader = da.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		public List<DmsFileGradeDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess da = _dataProviderFactory.CreateMySqlDataAccess();
			// The query runs unchanged, but its rows are mapped by column name, so all three
			// columns must be present.
			MySqlCommand cmd = da.CreateTextCommand(sql);

			List<DmsFileGradeDataEntity> entities = null;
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
			MySqlCommand cmd = da.CreateTextCommand(string.Format("SELECT * FROM dms_fileGrade WHERE {0}", whereCause));
			// The caller's condition goes into a SELECT on this table, and
			// MySqlDataAccess.IsExists decides the result from that command.
			return da.IsExists(cmd);
		}

		#endregion
	}
}
