/*
 * Reads and writes rows of the dms_folderGrade table, keyed by folder_id, by running SQL text
 * through a MySqlDataAccess that the factory creates anew for each call. Write methods bind typed
 * parameters and execute. Read methods open a reader, clear the cached-ordinal flag, and pass the
 * reader to MapDataEntity, which MapDataEntitiesList calls once per row. The ordinal fields and
 * the flag are instance state shared by every read, so each reader is mapped only after that
 * reset. Several methods take where and order-by fragments as SQL text rather than as parameters.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// The ordinal fields make each instance stateful across reads, since every select writes them.
	/// </summary>
	public class MySqlDmsFolderGradeDataProvider : IDmsFolderGradeDataProvider
	{

		#region Constants

		private const string SQL_INSERT			= "INSERT INTO dms_folderGrade (folder_id,grade_sum,grade_count) VALUES (@folder_id,@grade_sum,@grade_count); SELECT @@IDENTITY;";
		private const string SQL_DELETE    		= "DELETE FROM dms_folderGrade WHERE folder_id=@folder_id";
		private const string SQL_UPDATE    		= "UPDATE dms_folderGrade SET folder_id=@folder_id,grade_sum=@grade_sum,grade_count=@grade_count WHERE folder_id=@o_folder_id";
		private const string SQL_SELECT_BY_PRIMARY_KEYS	= "SELECT * FROM dms_folderGrade WHERE folder_id=@folder_id";
		private const string SQL_SELECT_ALL			= "SELECT * FROM dms_folderGrade";
		/// <summary>
		/// SelectAll uses this when isSortDesc is true; SQL_SELECT_ALL has no ORDER BY, so in that
		/// case the server decides the row order.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC  		= "SELECT * FROM dms_folderGrade ORDER BY folder_id DESC";

		#endregion

		#region Variables

		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Stays false until the first row of the current reader has been mapped; every select
		/// method clears it before mapping, so ordinals are always taken from that reader's
		/// columns.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;

		/// <summary>
		/// Positions of folder_id, grade_sum and grade_count in the current reader, filled by
		/// GetColumnsOrdinal.
		/// </summary>
		protected int	_colIndexFolderId;
		protected int	_colIndexGradeSum;
		protected int	_colIndexGradeCount;


		#endregion

		#region Initialization

		public MySqlDmsFolderGradeDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory	= dataProviderFactory;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Positions are looked up by column name, so a query may return these columns in any order
		/// or alongside others, but all three must be present or GetOrdinal throws.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexFolderId 	= reader.GetOrdinal("folder_id");
			_colIndexGradeSum 	= reader.GetOrdinal("grade_sum");
			_colIndexGradeCount	= reader.GetOrdinal("grade_count");
		}

		/// <summary>
		/// Each call advances the reader by one row and maps it. When no row is left it returns
		/// null, which is the stop signal for MapDataEntitiesList. Ordinals are fetched on the
		/// first row read after the flag was cleared and reused for later rows.
		/// </summary>
		public DmsFolderGradeDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsFolderGradeDataEntity ret = null;
			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				ret = new DmsFolderGradeDataEntity();
				ret.FolderId	= MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
				ret.GradeSum 	= MySqlDataReaderHelper.GetInt32(reader, _colIndexGradeSum);
				ret.GradeCount	= MySqlDataReaderHelper.GetInt32(reader, _colIndexGradeCount);
			}
			return ret;
		}

		public List<DmsFolderGradeDataEntity> MapDataEntitiesList(MySqlDataReader reader) 
		{
			List<DmsFolderGradeDataEntity> ret = new List<DmsFolderGradeDataEntity>();
			DmsFolderGradeDataEntity entity = null;
			// Calls MapDataEntity until it returns null, so an empty result gives an empty list,
			// not null.
			for (entity = MapDataEntity(reader); entity != null; entity = MapDataEntity(reader)) 
			{
				ret.Add(entity);
			}
			return ret;
		}

		/// <summary>
		/// Binds all three columns from the entity, including FolderId as given, and runs the
		/// insert batch with ExecuteScalar.
		/// </summary>
		public void Insert(DmsFolderGradeDataEntity entity)
		{
			MySqlDataAccess dataAccess	= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command		= dataAccess.CreateTextCommand(SQL_INSERT);

			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			dataAccess.AddInputParameter(command, "@grade_sum", MySqlDbType.Int32, entity.GradeSum);
			dataAccess.AddInputParameter(command, "@grade_count", MySqlDbType.Int32, entity.GradeCount);
			dataAccess.AddReturnValueParameter(command, "@returnValue");

			dataAccess.ExecuteScalar(command);
		}

		/// <summary>
		/// Removes the row whose folder_id equals FolderId; when no row matches, nothing is
		/// deleted.
		/// </summary>
		public void DeleteByPrimaryKeys(int FolderId)
		{			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command	   	= dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, FolderId);

			dataAccess.ExecuteNonQuery(command) ;		}

		/// <summary>
		/// whereCause is pasted verbatim after WHERE, so it must be a complete SQL condition such
		/// as grade_count = 0.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command       = dataAccess.CreateTextCommand(String.Format("DELETE FROM dms_folderGrade WHERE {0}", whereCause));

			dataAccess.ExecuteNonQuery(command) ;
		}

		/// <summary>
		/// FolderId names the row to change and entity.FolderId is its new key. For example,
		/// FolderId 5 with entity.FolderId 8 moves the row from key 5 to key 8.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFolderGradeDataEntity entity, int FolderId)
		{
			MySqlDataAccess dataAccess	= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command		= dataAccess.CreateTextCommand(SQL_UPDATE);
	
			dataAccess.AddInputParameter(command, "@o_folder_id", MySqlDbType.Int32, FolderId);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, entity.FolderId);
			dataAccess.AddInputParameter(command, "@grade_sum", MySqlDbType.Int32, entity.GradeSum);
			dataAccess.AddInputParameter(command, "@grade_count", MySqlDbType.Int32, entity.GradeCount);

			dataAccess.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Returns the row for FolderId, or null when no row matches.
		/// </summary>
		public DmsFolderGradeDataEntity SelectByPrimaryKeys(int FolderId) 
		{
			MySqlDataAccess dataAccess 	= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command 			= dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(command, "@folder_id", MySqlDbType.Int32, FolderId);

			DmsFolderGradeDataEntity entity = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				// Cleared so that MapDataEntity fetches ordinals from this new reader rather than
				// from an earlier one.
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
		/// Only the first row the condition yields is mapped; any further rows are left unread, and
		/// null is returned when no row matches.
		/// </summary>
		public DmsFolderGradeDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command       = dataAccess.CreateTextCommand(String.Format("SELECT * FROM dms_folderGrade WHERE {0}", whereCause));

			DmsFolderGradeDataEntity entity = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		public List<DmsFolderGradeDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command       = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsFolderGradeDataEntity> list = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			return list;
		}

		/// <summary>
		/// A null or empty sortOrder leaves out ORDER BY; otherwise it is appended as text. For
		/// example, whereCause grade_count &gt; 0 with sortOrder grade_sum DESC produces ... WHERE
		/// grade_count &gt; 0 ORDER BY grade_sum DESC.
		/// </summary>
		public List<DmsFolderGradeDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			
			string sql;
			if (String.IsNullOrEmpty(sortOrder)) 
			{
				sql = String.Format("SELECT * FROM dms_folderGrade WHERE {0}", whereCause);
			} 
			else 
			{
				sql = String.Format("SELECT * FROM dms_folderGrade WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			MySqlCommand command = dataAccess.CreateTextCommand(sql);

			List<DmsFolderGradeDataEntity> list = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			return list;
		}

		/// <summary>
		/// sql runs exactly as given, and its result must include folder_id, grade_sum and
		/// grade_count for the mapping to succeed.
		/// </summary>
		public List<DmsFolderGradeDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command       = dataAccess.CreateTextCommand(sql);

			List<DmsFolderGradeDataEntity> list = null;
			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			return list;
		}

		/// <summary>
		/// dataAccess.IsExists decides the answer from the full SELECT built for the condition.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(String.Format("SELECT * FROM dms_folderGrade WHERE {0}", whereCause));
			return dataAccess.IsExists(command);
		}
		#endregion
	}
}
