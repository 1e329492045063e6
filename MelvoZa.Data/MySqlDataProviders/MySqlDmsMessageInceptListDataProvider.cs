/*
 * Maps rows of the dms_messageInceptList table, one per message with sender id, send time, title,
 * content and the msg_isUrgent and msg_isRead flags, to and from DmsMessageInceptListDataEntity
 * objects. Each public operation creates its own MySqlDataAccess through the factory and runs one
 * text command. Reads go through MapDataEntity, which finds the eleven column positions by name on
 * the first row of each reader and reuses them for later rows. MapDataEntitiesList calls it until
 * it returns null. Every read method resets the cached flag before mapping, so positions always
 * come from the reader in use.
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
	public class MySqlDmsMessageInceptListDataProvider : IDmsMessageInceptListDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Set by MapDataEntity after the first row's lookup. The read methods clear it, so each
		/// new result set gets its own column positions.
		/// </summary>
		protected bool _isGotColumnsOrdinal;

		/// <summary>
		/// Zero-based positions of the eleven columns in the current result set, valid only while
		/// _isGotColumnsOrdinal is true.
		/// </summary>
		protected int _colIndexMsgInceptId;
		protected int _colIndexInstanceId;
		protected int _colIndexMsgSendManId;
		protected int _colIndexMsgSendTime;
		protected int _colIndexMsgTitle;
		protected int _colIndexMsgOldInceptManType;
		protected int _colIndexMsgOldInceptMan;
		protected int _colIndexMsgInceptMan;
		protected int _colIndexMsgContent;
		protected int _colIndexMsgIsUrgent;
		protected int _colIndexMsgIsRead;

		public MySqlDmsMessageInceptListDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Looks up all eleven columns by name. GetOrdinal throws if any is missing, so a result
		/// passed in, such as one from SelectCustom, must include every one of them, in any order.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexMsgInceptId = reader.GetOrdinal("msg_inceptId");
			_colIndexInstanceId = reader.GetOrdinal("instance_id");
			_colIndexMsgSendManId = reader.GetOrdinal("msg_sendManId");
			_colIndexMsgSendTime = reader.GetOrdinal("msg_sendTime");
			_colIndexMsgTitle = reader.GetOrdinal("msg_title");
			_colIndexMsgOldInceptManType = reader.GetOrdinal("msg_oldInceptManType");
			_colIndexMsgOldInceptMan = reader.GetOrdinal("msg_oldInceptMan");
			_colIndexMsgInceptMan = reader.GetOrdinal("msg_inceptMan");
			_colIndexMsgContent = reader.GetOrdinal("msg_content");
			_colIndexMsgIsUrgent = reader.GetOrdinal("msg_isUrgent");
			_colIndexMsgIsRead = reader.GetOrdinal("msg_isRead");
		}

		/// <summary>
		/// Reads one row and returns null once none is left. Each column goes through the helper
		/// matching its type: msg_sendTime as DateTime; msg_title, msg_oldInceptMan, msg_inceptMan
		/// and msg_content as strings; the two flags as booleans; the rest as Int32.
		/// </summary>
		public DmsMessageInceptListDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsMessageInceptListDataEntity entity = null;

			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				entity = new DmsMessageInceptListDataEntity();
				entity.MsgInceptId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgInceptId);
				entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexInstanceId);
				entity.MsgSendManId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgSendManId);
				entity.MsgSendTime = MySqlDataReaderHelper.GetDateTime(reader, this._colIndexMsgSendTime);
				entity.MsgTitle = MySqlDataReaderHelper.GetString(reader, this._colIndexMsgTitle);
				entity.MsgOldInceptManType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexMsgOldInceptManType);
				entity.MsgOldInceptMan = MySqlDataReaderHelper.GetString(reader, this._colIndexMsgOldInceptMan);
				entity.MsgInceptMan = MySqlDataReaderHelper.GetString(reader, this._colIndexMsgInceptMan);
				entity.MsgContent = MySqlDataReaderHelper.GetString(reader, this._colIndexMsgContent);
				entity.MsgIsUrgent = MySqlDataReaderHelper.GetBoolean(reader, this._colIndexMsgIsUrgent);
				entity.MsgIsRead = MySqlDataReaderHelper.GetBoolean(reader, this._colIndexMsgIsRead);
			}

			return entity;
		}

		/// <summary>
		/// Loops until MapDataEntity returns null. Two rows give a list of two, and an empty result
		/// gives an empty list, never null.
		/// </summary>
		public List<DmsMessageInceptListDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsMessageInceptListDataEntity> entitys = new List<DmsMessageInceptListDataEntity>();
			DmsMessageInceptListDataEntity entity = null;

			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entitys.Add(entity);
				entity = MapDataEntity(reader);
			}

			return entitys;
		}

		private const string SQL_INSERT = "INSERT INTO dms_messageInceptList (instance_id,msg_sendManId,msg_sendTime,msg_title,msg_oldInceptManType,msg_oldInceptMan,msg_inceptMan,msg_content,msg_isUrgent,msg_isRead) VALUES (@instance_id,@msg_sendManId,@msg_sendTime,@msg_title,@msg_oldInceptManType,@msg_oldInceptMan,@msg_inceptMan,@msg_content,@msg_isUrgent,@msg_isRead); SELECT @@IDENTITY;";

		public void Insert(DmsMessageInceptListDataEntity entity)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			dataAccess.AddInputParameter(cmd, "@msg_sendManId", MySqlDbType.Int32, entity.MsgSendManId);
			dataAccess.AddInputParameter(cmd, "@msg_sendTime", MySqlDbType.DateTime, entity.MsgSendTime);
			dataAccess.AddInputParameter(cmd, "@msg_title", MySqlDbType.VarString, entity.MsgTitle);
			dataAccess.AddInputParameter(cmd, "@msg_oldInceptManType", MySqlDbType.Int32, entity.MsgOldInceptManType);
			dataAccess.AddInputParameter(cmd, "@msg_oldInceptMan", MySqlDbType.VarString, entity.MsgOldInceptMan);
			dataAccess.AddInputParameter(cmd, "@msg_inceptMan", MySqlDbType.VarString, entity.MsgInceptMan);
			dataAccess.AddInputParameter(cmd, "@msg_content", MySqlDbType.Text, entity.MsgContent);
			// Both boolean flags are bound as MySqlDbType.Byte; MapDataEntity reads these columns
			// back with GetBoolean.
			dataAccess.AddInputParameter(cmd, "@msg_isUrgent", MySqlDbType.Byte, entity.MsgIsUrgent);
			dataAccess.AddInputParameter(cmd, "@msg_isRead", MySqlDbType.Byte, entity.MsgIsRead);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");

			// The scalar is the generated id, converted to int and stored on the entity so the
			// caller can use it right away. A null result leaves MsgInceptId as it was.
			object objResult = dataAccess.ExecuteScalar(cmd);
			if( objResult!=null)
			{
				entity.MsgInceptId=Convert.ToInt32(objResult);
			}

		}

		private const string SQL_DELETE = "DELETE FROM dms_messageInceptList WHERE msg_inceptId=@msg_inceptId";

		public void DeleteByPrimaryKeys(int MsgInceptId)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@msg_inceptId", MySqlDbType.Int32, MsgInceptId);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// whereCause is inserted after WHERE as written, for example "msg_isRead=1", and every row
		/// it matches is deleted.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_messageInceptList WHERE {0}",whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}

		private const string SQL_UPDATE = "UPDATE dms_messageInceptList SET instance_id=@instance_id,msg_sendManId=@msg_sendManId,msg_sendTime=@msg_sendTime,msg_title=@msg_title,msg_oldInceptManType=@msg_oldInceptManType,msg_oldInceptMan=@msg_oldInceptMan,msg_inceptMan=@msg_inceptMan,msg_content=@msg_content,msg_isUrgent=@msg_isUrgent,msg_isRead=@msg_isRead WHERE msg_inceptId=@o_msg_inceptId";

		public void UpdateByPrimaryKeys(DmsMessageInceptListDataEntity entity, int MsgInceptId)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_msg_inceptId", MySqlDbType.Int32, MsgInceptId);
			dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			dataAccess.AddInputParameter(cmd, "@msg_sendManId", MySqlDbType.Int32, entity.MsgSendManId);
			dataAccess.AddInputParameter(cmd, "@msg_sendTime", MySqlDbType.DateTime, entity.MsgSendTime);
			dataAccess.AddInputParameter(cmd, "@msg_title", MySqlDbType.VarString, entity.MsgTitle);
			dataAccess.AddInputParameter(cmd, "@msg_oldInceptManType", MySqlDbType.Int32, entity.MsgOldInceptManType);
			dataAccess.AddInputParameter(cmd, "@msg_oldInceptMan", MySqlDbType.VarString, entity.MsgOldInceptMan);
			dataAccess.AddInputParameter(cmd, "@msg_inceptMan", MySqlDbType.VarString, entity.MsgInceptMan);
			dataAccess.AddInputParameter(cmd, "@msg_content", MySqlDbType.Text, entity.MsgContent);
			dataAccess.AddInputParameter(cmd, "@msg_isUrgent", MySqlDbType.Byte, entity.MsgIsUrgent);
			dataAccess.AddInputParameter(cmd, "@msg_isRead", MySqlDbType.Byte, entity.MsgIsRead);

			dataAccess.ExecuteNonQuery(cmd);
		}

		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_messageInceptList WHERE msg_inceptId=@msg_inceptId";

		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public DmsMessageInceptListDataEntity SelectByPrimaryKeys(int MsgInceptId)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@msg_inceptId", MySqlDbType.Int32, MsgInceptId);

			DmsMessageInceptListDataEntity entity = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		/// <summary>
		/// Maps the first row only. Without ORDER BY, the server decides which matching row that
		/// is.
		/// </summary>
		public DmsMessageInceptListDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_messageInceptList WHERE {0}", whereCause));

			DmsMessageInceptListDataEntity entity = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}

			return entity;
		}

		private const string SQL_SELECT_ALL = "SELECT * FROM dms_messageInceptList";
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_messageInceptList ORDER BY msg_inceptId DESC";

		/// <summary>
		/// isSortDesc true orders by msg_inceptId descending. False sends no ORDER BY, leaving the
		/// order to the server.
		/// </summary>
		public List<DmsMessageInceptListDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsMessageInceptListDataEntity> entitys = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}

			return entitys;
		}

		/// <summary>
		/// With sortOrder null or empty, the ORDER BY is left off. For example, whereCause
		/// "instance_id=3" with sortOrder "msg_sendTime DESC" gives SELECT * FROM
		/// dms_messageInceptList WHERE instance_id=3 ORDER BY msg_sendTime DESC.
		/// </summary>
		public List<DmsMessageInceptListDataEntity> Select(string whereCause,string sortOrder)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			string sqlString;

			if(string.IsNullOrEmpty(sortOrder))
			{
				sqlString=string.Format("SELECT * FROM dms_messageInceptList WHERE {0}",whereCause);
			}
			else
			{
				sqlString=string.Format("SELECT * FROM dms_messageInceptList WHERE {0} ORDER BY {1}",whereCause,sortOrder);
			}

			MySqlCommand cmd = dataAccess.CreateTextCommand(sqlString);

			List<DmsMessageInceptListDataEntity> entitys = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}

			return entitys;
		}

		/// <summary>
		/// Runs sql unchanged. Its rows are mapped with positions looked up afresh, so the column
		/// order in the result is free.
		/// </summary>
		public List<DmsMessageInceptListDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

			List<DmsMessageInceptListDataEntity> entitys = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				this._isGotColumnsOrdinal = false;
				entitys = MapDataEntitiesList(reader);
			}

			return entitys;
		}

		/// <summary>
		/// Builds the filtered SELECT and hands it to MySqlDataAccess.IsExists for the answer.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess= _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_messageInceptList WHERE {0}", whereCause));

			return dataAccess.IsExists(cmd);
		}
	}
}
