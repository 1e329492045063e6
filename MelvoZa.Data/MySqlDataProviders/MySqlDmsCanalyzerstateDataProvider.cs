/*
 * Provides MySQL access to dms_canalyzerstate rows, each pairing a file_id with a nullable
 * canalyzer_state, by building text commands on a fresh MySqlDataAccess per call. Insert and
 * UpdateByPrimaryKeys bind entity values as parameters. The select methods open a reader in a
 * using block and map its rows through MapDataEntity, which caches column positions on the
 * instance. Each select clears the cache flag first, so a new result set always starts with a
 * fresh column lookup. Delete, SelectSingle, Select, SelectCustom and IsExists place
 * caller-supplied SQL text unchanged in the statement.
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
	/// IDmsCanalyzerstateDataProvider.cs。
	/// (codesmith根据dbo.dms_canalyzerstate表的存储过程自动生成,禁止手工更改此类)
	///
	/// 功能： 数据提供接口实现类 - 文件计算数据提供接口实现类。
	/// 日期：2017/8/23 11:34:38
	/// </summary>
	public class MySqlDmsCanalyzerstateDataProvider : IDmsCanalyzerstateDataProvider
	{
		#region 内部定义

		private const string SQL_INSERT =
@"INSERT INTO dms_canalyzerstate (file_id,canalyzer_state) VALUES (@file_id,@canalyzer_state); SELECT @@IDENTITY;";

		private const string SQL_DELETE =
@"DELETE FROM dms_canalyzerstate WHERE file_id=@file_id";

		private const string SQL_UPDATE =
@"UPDATE dms_canalyzerstate SET file_id=@file_id,canalyzer_state=@canalyzer_state WHERE file_id=@o_file_id";

		private const string SQL_SELECT_BY_PRIMARY_KEYS =
@"SELECT * FROM dms_canalyzerstate WHERE file_id=@file_id";

		private const string SQL_SELECT_ALL =
@"SELECT * FROM dms_canalyzerstate";

		/// <summary>
		/// Picked by SelectAll when isSortDesc is true; SQL_SELECT_ALL leaves the order to the
		/// server.
		/// </summary>
		private const string SQL_SELECT_ALL_DESC =
@"SELECT * FROM dms_canalyzerstate ORDER BY file_id DESC";

		protected DataProviderFactory _dataProviderFactory;
		#endregion

		#region 构造函数
		public MySqlDmsCanalyzerstateDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion

		/// <summary>
		/// Instance state shared by every read on this provider. Each select method resets it to
		/// false before mapping, and MapDataEntity sets it true after looking up the columns on the
		/// first row.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexFileId;
		protected int _colIndexCanalyzerState;

		/// <summary>
		/// Both column names must be present in the reader; the positions found are then used for
		/// every following row of that result set.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			this._colIndexFileId = reader.GetOrdinal("file_id");
			this._colIndexCanalyzerState = reader.GetOrdinal("canalyzer_state");
		}

		#region IDataReader转化为EntityList
		/// <summary>
		/// Reads one row per call and returns null at the end of the result set. Column positions
		/// are looked up only when the flag is false, which in practice is the first row after a
		/// select method has cleared it.
		/// </summary>
		public DmsCanalyzerstateDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsCanalyzerstateDataEntity entity = null;

			if (reader.Read())
			{
				if(!this._isGotColumnsOrdinal){
					this.GetColumnsOrdinal(reader);
					this._isGotColumnsOrdinal = true;
				}

				entity = new DmsCanalyzerstateDataEntity();
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileId);
				
				// CanalyzerStateNotNull is the inverse of the null report, so a NULL
				// canalyzer_state in the table leaves it false.
				bool isCanalyzerStateNull;
				entity.CanalyzerState = MySqlDataReaderHelper.GetInt32(reader, this._colIndexCanalyzerState, out isCanalyzerStateNull);
				entity.CanalyzerStateNotNull = !isCanalyzerStateNull;
			}

			return entity;
		}

		/// <summary>
		/// Collects entities until MapDataEntity returns null. No rows gives an empty list rather
		/// than null.
		/// </summary>
		public List<DmsCanalyzerstateDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsCanalyzerstateDataEntity> entitys = new List<DmsCanalyzerstateDataEntity>();
			DmsCanalyzerstateDataEntity entity = null;

			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entitys.Add(entity);

				entity = MapDataEntity(reader);
			}

			return entitys;
		}
		#endregion

		#region IDmsCanalyzerstateDataProvider接口实现
 		/// <summary>
 		/// file_id is bound directly; canalyzer_state is bound together with its NotNull flag, in
 		/// step with how MapDataEntity sets that flag.
 		/// </summary>
 		public void Insert(DmsCanalyzerstateDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_INSERT);

			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(dbCommond, "@canalyzer_state", MySqlDbType.Int32, entity.CanalyzerState, entity.CanalyzerStateNotNull);
			dataAccess.AddReturnValueParameter(dbCommond, "@returnValue");

			dataAccess.ExecuteScalar(dbCommond);
		}

		public void DeleteByPrimaryKeys(int FileId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_DELETE);

			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, FileId);

			dataAccess.ExecuteNonQuery(dbCommond);
		}

		/// <summary>
		/// The condition text is used verbatim after WHERE and must refer to this table's columns.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_canalyzerstate WHERE {0}", whereCause));

			dataAccess.ExecuteNonQuery(dbCommond);
		}

		/// <summary>
		/// FileId picks the row to change and entity.FileId is the key written. Example: FileId 12
		/// with entity.FileId 12 changes only the state, while entity.FileId 15 also moves the row
		/// to key 15.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsCanalyzerstateDataEntity entity, int FileId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter(dbCommond, "@o_file_id", MySqlDbType.Int32, FileId);
			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(dbCommond, "@canalyzer_state", MySqlDbType.Int32, entity.CanalyzerState, entity.CanalyzerStateNotNull);

			dataAccess.ExecuteNonQuery(dbCommond);
		}

		/// <summary>
		/// Returns null when no row has this file_id.
		/// </summary>
		public DmsCanalyzerstateDataEntity SelectByPrimaryKeys(int FileId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

			dataAccess.AddInputParameter(dbCommond, "@file_id", MySqlDbType.Int32, FileId);

			DmsCanalyzerstateDataEntity retEntity = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retEntity = MapDataEntity(dataReader);
			}
			return retEntity;
		}

		/// <summary>
		/// Only the first returned row is mapped, and null results when the condition matches
		/// nothing.
		/// </summary>
		public DmsCanalyzerstateDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_canalyzerstate WHERE {0}", whereCause));

			DmsCanalyzerstateDataEntity retEntity = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retEntity = MapDataEntity(dataReader);
			}
			return retEntity;
		}

		/// <summary>
		/// isSortDesc true orders by file_id descending; false adds no ordering.
		/// </summary>
		public List<DmsCanalyzerstateDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsCanalyzerstateDataEntity> retList = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retList = MapDataEntitiesList(dataReader);
			}
			return retList;
		}

		/// <summary>
		/// sortOrder, when non-empty, is appended after ORDER BY exactly as given; a null or empty
		/// value leaves the query unsorted.
		/// </summary>
		public List<DmsCanalyzerstateDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string strSQL;

			if (string.IsNullOrEmpty(sortOrder))
			{
				strSQL = string.Format("SELECT * FROM dms_canalyzerstate WHERE {0}", whereCause);
			}
			else
			{
				strSQL = string.Format("SELECT * FROM dms_canalyzerstate WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}

			MySqlCommand dbCommond = dataAccess.CreateTextCommand(strSQL);

			List<DmsCanalyzerstateDataEntity> retList = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retList = MapDataEntitiesList(dataReader);
			}
			return retList;
		}

		/// <summary>
		/// The SQL runs as given, and its result set must contain both file_id and canalyzer_state
		/// by name, since GetColumnsOrdinal looks them up.
		/// </summary>
		public List<DmsCanalyzerstateDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(sql);

			List<DmsCanalyzerstateDataEntity> retList = null;
			using (MySqlDataReader dataReader = dataAccess.ExecuteReader(dbCommond))
			{
				this._isGotColumnsOrdinal = false;
				retList = MapDataEntitiesList(dataReader);
			}
			return retList;
		}

		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand dbCommond = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_canalyzerstate WHERE {0}", whereCause));

			return dataAccess.IsExists(dbCommond);
		}
		#endregion	
	}
}
