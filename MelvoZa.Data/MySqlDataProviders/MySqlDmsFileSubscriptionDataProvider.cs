/*
 * Reads and writes rows of the dms_fileSubscription table as DmsFileSubscriptionDataEntity
 * objects, keyed by the single column subscription_id. Each public method gets its own
 * MySqlDataAccess from the factory and runs one text command. Reads pass through MapDataEntity and
 * MapDataEntitiesList, which share cached column ordinals that every select resets before mapping,
 * and each closes the reader in a finally block. Insert writes the generated subscription_id back
 * into the entity passed in. The where-clause, sort and custom-SQL methods splice the caller's
 * text directly into the SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsFileSubscriptionDataProvider : IDmsFileSubscriptionDataProvider
	{
		private const string SQL_INSERT = "INSERT INTO dms_fileSubscription (file_id,user_id,sub_notifyType) VALUES (@file_id,@user_id,@sub_notifyType); SELECT @@IDENTITY;";
		
		private const string SQL_DELETE = "DELETE FROM dms_fileSubscription WHERE subscription_id=@subscription_id";
		
		/// <summary>
		/// subscription_id is not in the SET list, so an update never changes a row's key and only
		/// the other three columns can change.
		/// </summary>
		private const string SQL_UPDATE = "UPDATE dms_fileSubscription SET file_id=@file_id,user_id=@user_id,sub_notifyType=@sub_notifyType WHERE subscription_id=@o_subscription_id";
		
		private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileSubscription WHERE subscription_id=@subscription_id";
		
		private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileSubscription";
		
		private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileSubscription ORDER BY subscription_id DESC";
		
		protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// True once the four ordinals below have been read for the current result; each select
		/// clears it before mapping.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
		protected int _colIndexSubscriptionId;
		protected int _colIndexFileId;
		protected int _colIndexUserId;
		protected int _colIndexSubNotifyType;
		
		public MySqlDmsFileSubscriptionDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		
		/// <summary>
		/// Looks the columns up by name, so any result passed in must contain all four names, in
		/// any order.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexSubscriptionId = reader.GetOrdinal("subscription_id");
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexUserId = reader.GetOrdinal("user_id");
			_colIndexSubNotifyType = reader.GetOrdinal("sub_notifyType");
		}
		
		/// <summary>
		/// Moves the reader forward one row and returns null when none is left, which both ends the
		/// list loop and signals "not found" for single selects. Ordinals are looked up only on the
		/// first row of a result.
		/// </summary>
		public DmsFileSubscriptionDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsFileSubscriptionDataEntity entity = null;
			
			if (reader.Read())
			{
				if (!_isGotColumnsOrdinal)
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}
				
				entity = new DmsFileSubscriptionDataEntity();

				entity.SubscriptionId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubscriptionId);
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
				entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
				entity.SubNotifyType = MySqlDataReaderHelper.GetInt32(reader, _colIndexSubNotifyType);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Repeats MapDataEntity until it returns null. Two rows take three calls, and no rows give
		/// an empty list, never null.
		/// </summary>
		public List<DmsFileSubscriptionDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsFileSubscriptionDataEntity> entities = new List<DmsFileSubscriptionDataEntity>();
			DmsFileSubscriptionDataEntity entity = null;
			
			entity = MapDataEntity(reader);
			while (entity != null)
			{
				entities.Add(entity);
				entity = MapDataEntity(reader);
			}
			
			return entities;
		}
		
		/// <summary>
		/// Insert DmsFileSubscriptionDataEntity record.
		/// </summary>
		public void Insert(DmsFileSubscriptionDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(cmd, "@sub_notifyType", MySqlDbType.Int32, entity.SubNotifyType);
			dataAccess.AddReturnValueParameter(cmd, "@returnValue");
			// The scalar is the @@IDENTITY value from the insert batch.
			object val = dataAccess.ExecuteScalar(cmd);
			// When the scalar is null the entity's SubscriptionId keeps whatever it held.
			// Convert.ToInt32 accepts whichever numeric type the provider boxes the identity as.
			// For example, a returned 42 sets SubscriptionId to 42.
			if (val != null)
			{
				entity.SubscriptionId = Convert.ToInt32(val);
			}
		}

		/// <summary>
		/// Delete DmsFileSubscriptionDataEntity record.
		/// </summary>
		public void DeleteByPrimaryKeys(int SubscriptionId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@subscription_id", MySqlDbType.Int32, SubscriptionId);
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// whereCause goes in verbatim after WHERE. For example, "user_id=7" removes all
		/// subscriptions of user 7.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_fileSubscription WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// Update DmsFileSubscriptionDataEntity record.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileSubscriptionDataEntity entity, int SubscriptionId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			// The SubscriptionId argument, not entity.SubscriptionId, picks the row. For example,
			// passing 10 with an entity whose SubscriptionId is 99 updates row 10 and leaves 99
			// alone.
			dataAccess.AddInputParameter(cmd, "@o_subscription_id", MySqlDbType.Int32, SubscriptionId);
			dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
			dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
			dataAccess.AddInputParameter(cmd, "@sub_notifyType", MySqlDbType.Int32, entity.SubNotifyType);
			dataAccess.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// Select record from table "dms_fileSubscription" by primary key
		/// </summary>
		public DmsFileSubscriptionDataEntity SelectByPrimaryKeys(int SubscriptionId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dataAccess.AddInputParameter(cmd, "@subscription_id", MySqlDbType.Int32, SubscriptionId);
			DmsFileSubscriptionDataEntity entity = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				// Cleared because ordinals cached from an earlier query on this instance may not
				// match this result's column order.
				_isGotColumnsOrdinal = false;
				// Maps at most one row; an unknown id returns null.
				entity = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entity;
		}

		/// <summary>
		/// Select a record from dms_fileSubscription by custom where clause
		/// </summary>
		public DmsFileSubscriptionDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// Several matching rows still give just the first one the server returns, and with no
			// ORDER BY that row is not fixed.
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileSubscription WHERE {0}", whereCause));
			DmsFileSubscriptionDataEntity entity = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entity;
		}
		
		/// <summary>
		/// Select all records from table "dms_fileSubscription"
		/// </summary>
		public List<DmsFileSubscriptionDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// true sorts by subscription_id descending, newest identity first; false adds no ORDER
			// BY.
			MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
			List<DmsFileSubscriptionDataEntity> entities = null;
			
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			try
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entities;
		}
		
		/// <summary>
		/// Select records from "dms_fileSubscription" by Custom Where Clause
		/// </summary>
		public List<DmsFileSubscriptionDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			string sql = string.Empty;
			
			// A null or empty sortOrder omits ORDER BY; otherwise the text, such as "file_id,
			// user_id", is appended unchanged. WHERE is always written, so whereCause must be
			// non-empty.
			if (string.IsNullOrEmpty(sortOrder))
				sql = string.Format("SELECT * FROM dms_fileSubscription WHERE {0}", whereCause);
			else
				sql = string.Format("SELECT * FROM dms_fileSubscription WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<DmsFileSubscriptionDataEntity> entities = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			
			try
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entities;
		}


		/// <summary>
		/// Select records from dms_fileSubscription by custom sql.
		/// </summary>
		/// <param name="sql">sql is complete sql statement.</param>
		public List<DmsFileSubscriptionDataEntity> SelectCustom(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			// sql has to return subscription_id, file_id, user_id and sub_notifyType by name for
			// mapping to succeed; extra columns are ignored.
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			List<DmsFileSubscriptionDataEntity> entities = null;
			MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
			
			try
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return entities;
		}

		/// <summary>
		/// Check whether the data record is exists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_fileSubscription WHERE {0}", whereCause));
			// The command selects all matching rows, and dataAccess.IsExists reduces that to true
			// or false.
			return dataAccess.IsExists(cmd);
		}

	}
}
