/*
 * Maps rows of the dms_attachPdfTask table to DmsAttachPdfTaskDataEntity objects. It does this
 * through MySQL text commands built on a MySqlDataAccess that the factory creates anew for every
 * call. Writes bind entity fields as typed parameters. Reads run a command, hold the reader in a
 * using block and hand it to MapDataEntity or MapDataEntitiesList. Those two mappers share column
 * positions cached on the instance together with the _isGotColumnsOrdinal flag, so every read
 * method clears the flag before mapping. Delete, SelectSingle, Select, SelectCustom and IsExists
 * place SQL text from the caller directly into the statement.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;

using MelvoZa;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// IDmsAttachPdfTaskDataProvider.cs。
	/// (codesmith根据dbo.dms_attachPdfTask表的存储过程自动生成,禁止手工更改此类)
	///
	/// 功能： 数据提供接口实现类 - 附加pdf定时任务临时表数据数据提供接口实现类。
	/// 日期：2017/8/23 11:34:38
	/// </summary>
	public class MySqlDmsAttachPdfTaskDataProvider : IDmsAttachPdfTaskDataProvider
	{
		#region 内部定义

		private const string SQL_INSERT =
@"INSERT INTO dms_attachPdfTask (file_id,instance_id,user_id,attach_result,attach_id,attach_type,update_time) VALUES (@file_id,@instance_id,@user_id,@attach_result,@attach_id,@attach_type,@update_time); SELECT @@IDENTITY;";

		private const string SQL_DELETE =
@"DELETE FROM dms_attachPdfTask WHERE file_id=@file_id";

		private const string SQL_UPDATE =
@"UPDATE dms_attachPdfTask SET file_id=@file_id,instance_id=@instance_id,user_id=@user_id,attach_result=@attach_result,attach_id=@attach_id,attach_type=@attach_type,update_time=@update_time WHERE file_id=@o_file_id";

		private const string SQL_SELECT_BY_PRIMARY_KEYS =
@"SELECT * FROM dms_attachPdfTask WHERE file_id=@file_id";

		private const string SQL_SELECT_ALL =
@"SELECT * FROM dms_attachPdfTask";

		/// <summary>
		/// Chosen by SelectAll when isSortDesc is true; SQL_SELECT_ALL has no ORDER BY, so in that
		/// case row order is left to the server.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC =
@"SELECT * FROM dms_attachPdfTask ORDER BY file_id DESC";

		/// <summary>
		/// Each operation asks this factory for its own MySqlDataAccess, so no connection or
		/// command is stored on the provider between calls.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;
		#endregion

		#region 构造函数
		public MySqlDmsAttachPdfTaskDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion

		/// <summary>
		/// True once the ordinals have been read for the current result set. Every reader-based
		/// method sets it back to false before mapping, because a previous query, for example one
		/// passed to SelectCustom, may have returned the columns in different positions.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		/// <summary>
		/// Column positions filled by GetColumnsOrdinal and reused for each row of the same reader.
		/// Names are looked up once per result set instead of once per row.
		/// </summary>
		protected int _colIndexFileId;
		protected int _colIndexInstanceId;
		protected int _colIndexUserId;
		protected int _colIndexAttachResult;
		protected int _colIndexAttachId;
		protected int _colIndexAttachType;
		protected int _colIndexUpdateTime;

		/// <summary>
		/// Looks up all seven columns by name. Any reader passed in, including the one for
		/// SelectCustom's SQL, has to expose every one of these column names.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			this._colIndexFileId = reader.GetOrdinal("file_id");
			this._colIndexInstanceId = reader.GetOrdinal("instance_id");
			this._colIndexUserId = reader.GetOrdinal("user_id");
			this._colIndexAttachResult = reader.GetOrdinal("attach_result");
			this._colIndexAttachId = reader.GetOrdinal("attach_id");
			this._colIndexAttachType = reader.GetOrdinal("attach_type");
			this._colIndexUpdateTime = reader.GetOrdinal("update_time");
		}

		#region IDataReader转化为EntityList
		/// <summary>
		/// Advances the reader by one row and maps it, returning null once Read reports no further
		/// rows; MapDataEntitiesList treats that null as its end marker. Ordinals are fetched only
		/// on the first row after the flag has been cleared.
		/// </summary>
		public DmsAttachPdfTaskDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsAttachPdfTaskDataEntity entity = null;

			if (reader.Read())
			{
				if(!this._isGotColumnsOrdinal){
					this.GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}

				entity = new DmsAttachPdfTaskDataEntity();
				// The first four columns use the helper overload without an out flag, so the
				// entity keeps no null state for them.
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileId);
				entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexInstanceId);
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexUserId);
				entity.AttachResult = MySqlDataReaderHelper.GetInt32(reader, this._colIndexAttachResult);
				
				bool isAttachIdNull;
				entity.AttachId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexAttachId, out isAttachIdNull);
				// The NotNull flag is the inverse of the helper's null report. Insert and
				// UpdateByPrimaryKeys pass it back next to the value, so a value read as null is
				// written back flagged the same way.
				entity.AttachIdNotNull = !isAttachIdNull;
				
				bool isAttachTypeNull;
				entity.AttachType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexAttachType, out isAttachTypeNull);
				entity.AttachTypeNotNull = !isAttachTypeNull;
				
				bool isUpdateTimeNull;
				entity.UpdateTime = MySqlDataReaderHelper.GetDateTime(reader, this._colIndexUpdateTime, out isUpdateTimeNull);
				entity.UpdateTimeNotNull = !isUpdateTimeNull;
			}

			return entity;
		}

		/// <summary>
		/// Calls MapDataEntity until it returns null. An empty result set yields an empty list, not
		/// null.
		/// </summary>
		public List<DmsAttachPdfTaskDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsAttachPdfTaskDataEntity> entitys = new List<DmsAttachPdfTaskDataEntity>();
			DmsAttachPdfTaskDataEntity entity = null;

			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entitys.Add(entity);

				entity = MapDataEntity(reader);
			}

			return entitys;
		}
		#endregion

		#region IDmsAttachPdfTaskDataProvider接口实现
 		/// <summary>
 		/// Binds all seven columns from the entity. For AttachId, AttachType and UpdateTime it also
 		/// passes the NotNull flag that MapDataEntity sets.
 		/// </summary>
 		public void Insert(DmsAttachPdfTaskDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_INSERT);

			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(dbCommond, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			dataAccess.AddInputParameter(dbCommond, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(dbCommond, "@attach_result", MySqlDbType.Int32, entity.AttachResult);
			dataAccess.AddInputParameter(dbCommond, "@attach_id", MySqlDbType.Int32, entity.AttachId, entity.AttachIdNotNull);
			dataAccess.AddInputParameter(dbCommond, "@attach_type", MySqlDbType.Int32, entity.AttachType, entity.AttachTypeNotNull);
			dataAccess.AddInputParameter(dbCommond, "@update_time", MySqlDbType.DateTime, entity.UpdateTime, entity.UpdateTimeNotNull);
			dataAccess.AddReturnValueParameter(dbCommond, "@returnValue");

			dataAccess.ExecuteScalar(dbCommond);
		}

		/// <summary>
		/// Deletes through the parameterised SQL_DELETE. A FileId that matches no row affects
		/// nothing.
		/// </summary>
		public void DeleteByPrimaryKeys(int FileId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_DELETE);

			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, FileId);

			dataAccess.ExecuteNonQuery(dbCommond);
		}

		/// <summary>
		/// whereCause is placed verbatim after WHERE, so it must be a complete SQL condition
		/// written against this table's column names.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_attachPdfTask WHERE {0}", whereCause));

			dataAccess.ExecuteNonQuery(dbCommond);
		}

		/// <summary>
		/// FileId locates the row and entity.FileId is the value written. Example: FileId 5 with
		/// entity.FileId 7 updates row 5 and leaves it stored under file_id 7.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsAttachPdfTaskDataEntity entity, int FileId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter(dbCommond, "@o_file_id", MySqlDbType.Int32, FileId);
			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(dbCommond, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			dataAccess.AddInputParameter(dbCommond, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(dbCommond, "@attach_result", MySqlDbType.Int32, entity.AttachResult);
			dataAccess.AddInputParameter(dbCommond, "@attach_id", MySqlDbType.Int32, entity.AttachId, entity.AttachIdNotNull);
			dataAccess.AddInputParameter(dbCommond, "@attach_type", MySqlDbType.Int32, entity.AttachType, entity.AttachTypeNotNull);
			dataAccess.AddInputParameter(dbCommond, "@update_time", MySqlDbType.DateTime, entity.UpdateTime, entity.UpdateTimeNotNull);

			dataAccess.ExecuteNonQuery(dbCommond);
		}

		/// <summary>
		/// Returns the row with this file_id, or null when none exists; only the first row the
		/// reader yields is mapped.
		/// </summary>
		public DmsAttachPdfTaskDataEntity SelectByPrimaryKeys(int FileId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, FileId);

			DmsAttachPdfTaskDataEntity retEntity = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				// Cleared so the column positions come from this reader and not from an earlier
				// query's result set.
				this._isGotColumnsOrdinal = false;
				retEntity = MapDataEntity(dataReader);
			}
			return retEntity;
		}

		/// <summary>
		/// Maps only the first row the condition returns, in whatever order the server delivers it,
		/// and returns null when nothing matches.
		/// </summary>
		public DmsAttachPdfTaskDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_attachPdfTask WHERE {0}", whereCause));

			DmsAttachPdfTaskDataEntity retEntity = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retEntity = MapDataEntity(dataReader);
			}
			return retEntity;
		}

		/// <summary>
		/// isSortDesc true returns rows by file_id descending; false sends the query with no ORDER
		/// BY.
		/// </summary>
		public List<DmsAttachPdfTaskDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsAttachPdfTaskDataEntity> retList = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retList = MapDataEntitiesList(dataReader);
			}
			return retList;
		}

		/// <summary>
		/// A null or empty sortOrder omits ORDER BY; otherwise the text is appended as given.
		/// Example: whereCause "user_id=3" with sortOrder "update_time DESC" runs SELECT * FROM
		/// dms_attachPdfTask WHERE user_id=3 ORDER BY update_time DESC.
		/// </summary>
		public List<DmsAttachPdfTaskDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string strSQL;

			if (string.IsNullOrEmpty(sortOrder))
			{
				strSQL = string.Format("SELECT * FROM dms_attachPdfTask WHERE {0}", whereCause);
			}
			else
			{
				strSQL = string.Format("SELECT * FROM dms_attachPdfTask WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}

			MySqlCommand dbCommond = dataAccess.CreateTextCommand(strSQL);

			List<DmsAttachPdfTaskDataEntity> retList = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retList = MapDataEntitiesList(dataReader);
			}
			return retList;
		}

		/// <summary>
		/// Runs the given SQL unchanged and maps its rows by this table's column names, so the
		/// result must contain all seven columns that GetColumnsOrdinal looks up.
		/// </summary>
		public List<DmsAttachPdfTaskDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(sql);

			List<DmsAttachPdfTaskDataEntity> retList = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retList = MapDataEntitiesList(dataReader);
			}
			return retList;
		}

		/// <summary>
		/// Builds a SELECT * with the caller's condition and leaves the existence test itself to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_attachPdfTask WHERE {0}", whereCause));

			return dataAccess.IsExists(dbCommond);
		}
		#endregion	
	}
}
