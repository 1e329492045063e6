/*
 * Maps rows of the dms_messageInceptAttachList table, each tying a msg_inceptId to a file type and
 * file id, to and from DmsMessageInceptAttachListDataEntity objects. Every public operation gets a
 * fresh MySqlDataAccess from the factory, builds a text command and runs it. Read operations pass
 * their reader to MapDataEntity, which looks up the column positions on the first row and caches
 * them in fields. MapDataEntitiesList repeats MapDataEntity until no row is left, and each read
 * method clears the cache flag before mapping.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using MySql.Data.MySqlClient;
using MySql.Data.Types;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsMessageInceptAttachListDataProvider : IDmsMessageInceptAttachListDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once the ordinals below hold the positions for the current reader. The read methods
		/// reset it to false, so a new result set, whose column order may differ, is looked up
		/// again.
		/// </summary>
		protected bool _isGotColumnsOrdinal;

		protected int _colIndexMsgAttachId;
		protected int _colIndexMsgInceptId;
		protected int _colIndexMsgAttachFileType;
		protected int _colIndexMsgAttachFileId;

		public MySqlDmsMessageInceptAttachListDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// GetOrdinal throws when a named column is absent, so any result mapped here, including
		/// one from SelectCustom, must contain all four columns. Their order does not matter.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexMsgAttachId = reader.GetOrdinal("msg_attachId");
			_colIndexMsgInceptId = reader.GetOrdinal("msg_inceptId");
			_colIndexMsgAttachFileType = reader.GetOrdinal("msg_attachFileType");
			_colIndexMsgAttachFileId = reader.GetOrdinal("msg_attachFileId");
		}

		/// <summary>
		/// Returns null when Read finds no more rows, which marks both an empty result and the end
		/// of a list. Ordinals are looked up once per reader, on its first row, and reused for
		/// every later row.
		/// </summary>
		public DmsMessageInceptAttachListDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsMessageInceptAttachListDataEntity entity = null;

			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				entity = new DmsMessageInceptAttachListDataEntity();
				entity.MsgAttachId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgAttachId);
				entity.MsgInceptId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgInceptId);
				entity.MsgAttachFileType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgAttachFileType);
				entity.MsgAttachFileId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgAttachFileId);
			}

			return entity;
		}

		/// <summary>
		/// A result with three rows yields three entities and then null, giving a list of three. An
		/// empty result gives an empty list rather than null.
		/// </summary>
		public List<DmsMessageInceptAttachListDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsMessageInceptAttachListDataEntity> entitys = new List<DmsMessageInceptAttachListDataEntity>();
			DmsMessageInceptAttachListDataEntity entity = null;

			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entitys.Add(entity);
				entity = MapDataEntity(reader);
			}

			return entitys;
		}

		/// <summary>
		/// msg_attachId is left out so the database assigns it. The trailing SELECT returns that
		/// new id as the batch's scalar result.
		/// </summary>
		private const string SQL_INSERT = "INSERT INTO dms_messageInceptAttachList (msg_inceptId,msg_attachFileType,msg_attachFileId) VALUES (@msg_inceptId,@msg_attachFileType,@msg_attachFileId); SELECT @@IDENTITY;";

		public void Insert(DmsMessageInceptAttachListDataEntity entity)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@msg_inceptId", MySqlDbType.Int32, entity.MsgInceptId);
			dataAccess.AddInputParameter(cmd, "@msg_attachFileType", MySqlDbType.Int32, entity.MsgAttachFileType);
			dataAccess.AddInputParameter(cmd, "@msg_attachFileId", MySqlDbType.Int32, entity.MsgAttachFileId);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");

			// The returned id is converted to int and written back onto the entity. When nothing
			// comes back, MsgAttachId keeps its earlier value.
			object objResult = dataAccess.ExecuteScalar(cmd);
			if( objResult!=null)
			{
				entity.MsgAttachId=Convert.ToInt32(objResult);
			}

		}

		private const string SQL_DELETE = "DELETE FROM dms_messageInceptAttachList WHERE msg_attachId=@msg_attachId";

		public void DeleteByPrimaryKeys(int MsgAttachId)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@msg_attachId", MySqlDbType.Int32, MsgAttachId);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// whereCause is placed after WHERE exactly as written, e.g. "msg_inceptId=5", and every
		/// matching row is removed.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_messageInceptAttachList WHERE {0}",whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}

		private const string SQL_UPDATE = "UPDATE dms_messageInceptAttachList SET msg_inceptId=@msg_inceptId,msg_attachFileType=@msg_attachFileType,msg_attachFileId=@msg_attachFileId WHERE msg_attachId=@o_msg_attachId";

		/// <summary>
		/// The row is located by the MsgAttachId argument, not by entity.MsgAttachId. The key
		/// column is not in the SET list, so it stays unchanged.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsMessageInceptAttachListDataEntity entity, int MsgAttachId)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_msg_attachId", MySqlDbType.Int32, MsgAttachId);
			dataAccess.AddInputParameter(cmd, "@msg_inceptId", MySqlDbType.Int32, entity.MsgInceptId);
			dataAccess.AddInputParameter(cmd, "@msg_attachFileType", MySqlDbType.Int32, entity.MsgAttachFileType);
			dataAccess.AddInputParameter(cmd, "@msg_attachFileId", MySqlDbType.Int32, entity.MsgAttachFileId);

			dataAccess.ExecuteNonQuery(cmd);
		}

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_messageInceptAttachList WHERE msg_attachId=@msg_attachId";

		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public DmsMessageInceptAttachListDataEntity SelectByPrimaryKeys(int MsgAttachId)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@msg_attachId", MySqlDbType.Int32, MsgAttachId);

			DmsMessageInceptAttachListDataEntity entity = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// Maps only the first row returned. With no ORDER BY, which matching row comes first is up
		/// to the server.
		/// </summary>
		public DmsMessageInceptAttachListDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_messageInceptAttachList WHERE {0}", whereCause));

			DmsMessageInceptAttachListDataEntity entity = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		private const string SQL_SELECT_ALL = "SELECT * FROM dms_messageInceptAttachList";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_messageInceptAttachList ORDER BY msg_attachId DESC";

		/// <summary>
		/// When isSortDesc is false no ORDER BY is sent, so row order is left to the server.
		/// </summary>
		public List<DmsMessageInceptAttachListDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsMessageInceptAttachListDataEntity> entitys = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}

			return entitys;
		}

		/// <summary>
		/// A null or empty sortOrder drops the ORDER BY. For example, whereCause "msg_inceptId=5"
		/// with sortOrder "msg_attachId DESC" yields SELECT * FROM dms_messageInceptAttachList
		/// WHERE msg_inceptId=5 ORDER BY msg_attachId DESC.
		/// </summary>
		public List<DmsMessageInceptAttachListDataEntity> Select(string whereCause,string sortOrder)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			string sqlString;

			if(string.IsNullOrEmpty(sortOrder))
			{
				sqlString=string.Format("SELECT * FROM dms_messageInceptAttachList WHERE {0}",whereCause);
			}
			else
			{
				sqlString=string.Format("SELECT * FROM dms_messageInceptAttachList WHERE {0} ORDER BY {1}",whereCause,sortOrder);
			}

			MySqlCommand cmd = dataAccess.CreateTextCommand(sqlString);

			List<DmsMessageInceptAttachListDataEntity> entitys = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}

			return entitys;
		}

		/// <summary>
		/// Runs sql exactly as given and maps whatever rows it returns.
		/// </summary>
		public List<DmsMessageInceptAttachListDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			List<DmsMessageInceptAttachListDataEntity> entitys = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}

			return entitys;
		}

		/// <summary>
		/// Uses the same filtered SELECT as SelectSingle and leaves the existence test to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_messageInceptAttachList WHERE {0}", whereCause));

			return dataAccess.IsExists(cmd);
		}
	}
}
