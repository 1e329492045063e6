/*
 * Maps rows of the dms_message table to DmsMessageDataEntity objects and back with hand-written
 * SQL. Each database operation asks the factory for a fresh MySqlDataAccess, builds a text
 * command, binds values through AddParameters or a single key parameter, and runs it. Reads go
 * through MapDataEntity, which advances the reader one row per call, and MapDataEntitiesList,
 * which repeats that call until the rows run out. Operations taking whereCause or sortOrder place
 * that text into the statement as given, while the key-based ones bind msg_id as a parameter.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// Plain-SQL provider of dms_message, keyed by msg_id.
	/// </summary>
	public class MySqlDmsMessageDataProvider : IDmsMessageDataProvider
	{
		/// <summary>
		/// Source of a new MySqlDataAccess for every call; the provider holds no connection or
		/// command between calls.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;

		public MySqlDmsMessageDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Advances the reader by one row and maps it, returning null once no row is left. A caller
		/// that has already read a row therefore gets the next row, not the same one. Columns are
		/// looked up by name, so any query whose reader is passed here must yield these column
		/// names.
		/// </summary>
		public DmsMessageDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsMessageDataEntity entity = null;

			if (reader.Read())
			{
				entity = new DmsMessageDataEntity();
				entity.MsgId = MySqlDataReaderHelper.GetInt32(reader, "msg_id");
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, "user_id");
				entity.MsgType = MySqlDataReaderHelper.GetInt32(reader, "msg_type");
				entity.MsgNotifyType = MySqlDataReaderHelper.GetInt32(reader, "msg_notifyType");
				entity.MsgOptType = MySqlDataReaderHelper.GetInt32(reader, "msg_optType");
				entity.MsgOptTime = MySqlDataReaderHelper.GetDateTime(reader, "msg_optTime");
				entity.MsgOptOperatorId = MySqlDataReaderHelper.GetInt32(reader, "msg_optOperatorId");
				entity.MsgOptSourceId = MySqlDataReaderHelper.GetInt32(reader, "msg_optSourceId");
				entity.MsgOptSourceName = MySqlDataReaderHelper.GetString(reader, "msg_optSourceName");
				entity.MsgOptParentId = MySqlDataReaderHelper.GetInt32(reader, "msg_optParentId");
				entity.MsgOptParentName = MySqlDataReaderHelper.GetString(reader, "msg_optParentName");
				entity.MsgOptDestId = MySqlDataReaderHelper.GetInt32(reader, "msg_optDestId");
				entity.MsgOptDestName = MySqlDataReaderHelper.GetString(reader, "msg_optDestName");
				entity.MsgTeamname = MySqlDataReaderHelper.GetString(reader, "msg_teamname");
				entity.MsgContent = MySqlDataReaderHelper.GetString(reader, "msg_content");
				entity.MsgHasRead = MySqlDataReaderHelper.GetBoolean(reader, "msg_hasRead");
			}

			return entity;
		}

		/// <summary>
		/// Calls MapDataEntity until it returns null, so a query with no rows yields an empty list,
		/// never null. Example: three matching rows give three calls that map a row and a fourth
		/// that returns null and ends the loop.
		/// </summary>
		public List<DmsMessageDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsMessageDataEntity> entitys = new List<DmsMessageDataEntity>();
			DmsMessageDataEntity entity = MapDataEntity(reader);
			while (entity != null)
			{
				entitys.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entitys;
		}

		private void AddParameters(MySqlDataAccess dataAccess, MySqlCommand cmd, DmsMessageDataEntity entity)
		{
			dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(cmd, "@msg_type", MySqlDbType.Int32, entity.MsgType);
			dataAccess.AddInputParameter(cmd, "@msg_notifyType", MySqlDbType.Int32, entity.MsgNotifyType);
			dataAccess.AddInputParameter(cmd, "@msg_optType", MySqlDbType.Int32, entity.MsgOptType);
			dataAccess.AddInputParameter(cmd, "@msg_optTime", MySqlDbType.DateTime, entity.MsgOptTime);
			dataAccess.AddInputParameter(cmd, "@msg_optOperatorId", MySqlDbType.Int32, entity.MsgOptOperatorId);
			dataAccess.AddInputParameter(cmd, "@msg_optSourceId", MySqlDbType.Int32, entity.MsgOptSourceId);
			dataAccess.AddInputParameter(cmd, "@msg_optSourceName", MySqlDbType.VarString, entity.MsgOptSourceName);
			dataAccess.AddInputParameter(cmd, "@msg_optParentId", MySqlDbType.Int32, entity.MsgOptParentId);
			dataAccess.AddInputParameter(cmd, "@msg_optParentName", MySqlDbType.VarString, entity.MsgOptParentName);
			dataAccess.AddInputParameter(cmd, "@msg_optDestId", MySqlDbType.Int32, entity.MsgOptDestId);
			dataAccess.AddInputParameter(cmd, "@msg_optDestName", MySqlDbType.VarString, entity.MsgOptDestName);
			dataAccess.AddInputParameter(cmd, "@msg_teamname", MySqlDbType.VarString, entity.MsgTeamname);
			dataAccess.AddInputParameter(cmd, "@msg_content", MySqlDbType.Text, entity.MsgContent);
			dataAccess.AddInputParameter(cmd, "@msg_hasRead", MySqlDbType.Byte, entity.MsgHasRead);
		}

		/// <summary>
		/// Runs the statement exactly as given and maps all of its rows; the reader is disposed
		/// when the using block ends, after the list is built.
		/// </summary>
		private List<DmsMessageDataEntity> SelectList(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				return MapDataEntitiesList(reader);
			}
		}

		private const string SQL_INSERT = "INSERT INTO dms_message (user_id,msg_type,msg_notifyType,msg_optType,msg_optTime,msg_optOperatorId,msg_optSourceId,msg_optSourceName,msg_optParentId,msg_optParentName,msg_optDestId,msg_optDestName,msg_teamname,msg_content,msg_hasRead) VALUES (@user_id,@msg_type,@msg_notifyType,@msg_optType,@msg_optTime,@msg_optOperatorId,@msg_optSourceId,@msg_optSourceName,@msg_optParentId,@msg_optParentName,@msg_optDestId,@msg_optDestName,@msg_teamname,@msg_content,@msg_hasRead); SELECT @@IDENTITY;";

		public object Insert(DmsMessageDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			AddParameters(dataAccess, cmd, entity);

			// Example: when the new row gets msg_id 42, the scalar converts to 42 and is written
			// into entity.MsgId. The caller receives the raw scalar, not the converted int.
			object objResult = dataAccess.ExecuteScalar(cmd);
			if (objResult != null)
			{
				entity.MsgId = Convert.ToInt32(objResult);
			}
			return objResult;
		}

		private const string SQL_DELETE = "DELETE FROM dms_message WHERE msg_id=@msg_id";

		public void DeleteByPrimaryKeys(int msgId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@msg_id", MySqlDbType.Int32, msgId);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// whereCause is the whole condition after WHERE. Nothing is bound, so any literal values
		/// must already be in the text.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_message WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}

		private const string SQL_UPDATE = "UPDATE dms_message SET user_id=@user_id,msg_type=@msg_type,msg_notifyType=@msg_notifyType,msg_optType=@msg_optType,msg_optTime=@msg_optTime,msg_optOperatorId=@msg_optOperatorId,msg_optSourceId=@msg_optSourceId,msg_optSourceName=@msg_optSourceName,msg_optParentId=@msg_optParentId,msg_optParentName=@msg_optParentName,msg_optDestId=@msg_optDestId,msg_optDestName=@msg_optDestName,msg_teamname=@msg_teamname,msg_content=@msg_content,msg_hasRead=@msg_hasRead WHERE msg_id=@o_msg_id";

		/// <summary>
		/// The row is picked by the msgId argument, not by entity.MsgId, and its key column stays
		/// as it was.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsMessageDataEntity entity, int msgId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_msg_id", MySqlDbType.Int32, msgId);
			AddParameters(dataAccess, cmd, entity);
			dataAccess.ExecuteNonQuery(cmd);
		}

		public DmsMessageDataEntity SelectByPrimaryKeys(int msgId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_message WHERE msg_id=@msg_id");
			dataAccess.AddInputParameter(cmd, "@msg_id", MySqlDbType.Int32, msgId);
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				return MapDataEntity(reader);
			}
		}

		/// <summary>
		/// Maps only the first returned row and drops the rest when the reader is disposed. Without
		/// an ORDER BY in the condition, which row comes first is up to the server. Returns null
		/// when nothing matches.
		/// </summary>
		public DmsMessageDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_message WHERE {0}", whereCause));
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				return MapDataEntity(reader);
			}
		}

		/// <summary>
		/// Descending order is by msg_id only; otherwise no ORDER BY is sent and row order is up to
		/// the server.
		/// </summary>
		public List<DmsMessageDataEntity> SelectAll(bool isSortDesc)
		{
			return SelectList(isSortDesc ? "SELECT * FROM dms_message ORDER BY msg_id DESC" : "SELECT * FROM dms_message");
		}

		/// <summary>
		/// A null or empty sortOrder leaves out ORDER BY; otherwise it is appended as given. For
		/// example, "msg_optTime DESC" gives "... WHERE {whereCause} ORDER BY msg_optTime DESC".
		/// </summary>
		public List<DmsMessageDataEntity> Select(string whereCause, string sortOrder)
		{
			if (string.IsNullOrEmpty(sortOrder))
			{
				return SelectList(string.Format("SELECT * FROM dms_message WHERE {0}", whereCause));
			}
			return SelectList(string.Format("SELECT * FROM dms_message WHERE {0} ORDER BY {1}", whereCause, sortOrder));
		}

		/// <summary>
		/// sql must be a complete statement that returns the columns MapDataEntity reads.
		/// </summary>
		public List<DmsMessageDataEntity> SelectCustom(string sql)
		{
			return SelectList(sql);
		}

		/// <summary>
		/// Builds the same SELECT * as Select and leaves the yes-or-no decision to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_message WHERE {0}", whereCause));
			return dataAccess.IsExists(cmd);
		}
	}
}
