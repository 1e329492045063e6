/*
 * Maps rows of the dms_frmRecordVer table to DmsFrmRecordVerDataEntity objects using hand-written
 * MySQL commands, each run through a MySqlDataAccess created fresh from the factory for that call.
 * Insert and update bind every column as a typed parameter, but Delete, SelectSingle, Select and
 * IsExists paste caller-supplied text straight into the WHERE clause. Every read path first clears
 * _isGotColumnsOrdinal, then MapDataEntity pulls one row at a time and caches column positions on
 * the first row. MapDataEntitiesList repeats that until the reader runs dry. The flag and the
 * cached ordinals are instance fields shared by all calls on the same provider.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;
	using MelvoZa.Data;
	using MelvoZa.Data.DataProviders;
	using MelvoZa.Data.DataEntities;
	using MelvoZa.Package.DataAccess;
	
	/// <summary>
	/// DmsFrmRecordVerDataProvider is MySql internal data access.
	/// </summary>
	public class MySqlDmsFrmRecordVerDataProvider : IDmsFrmRecordVerDataProvider
	{
		#region Define MySql Sql for Entity

		#region SQL INSERT
		private const string SQL_INSERT = @"INSERT INTO dms_frmRecordVer (file_id,file_verNum,file_subVerNum,dir_id,file_verCode,file_remark,file_size,file_updateType,file_createType,file_createTime,file_createOperator,file_verName,file_verExtName) VALUES (@file_id,@file_verNum,@file_subVerNum,@dir_id,@file_verCode,@file_remark,@file_size,@file_updateType,@file_createType,@file_createTime,@file_createOperator,@file_verName,@file_verExtName); SELECT @@IDENTITY;";
		#endregion
		
		#region SQL DELETE
		private const string SQL_DELETE = @"DELETE FROM dms_frmRecordVer WHERE file_verId=@file_verId";
		#endregion
		
		#region SQL UPDATE
		private const string SQL_UPDATE = @"UPDATE dms_frmRecordVer SET file_id=@file_id,file_verNum=@file_verNum,file_subVerNum=@file_subVerNum,dir_id=@dir_id,file_verCode=@file_verCode,file_remark=@file_remark,file_size=@file_size,file_updateType=@file_updateType,file_createType=@file_createType,file_createTime=@file_createTime,file_createOperator=@file_createOperator,file_verName=@file_verName,file_verExtName=@file_verExtName WHERE file_verId=@o_file_verId";
		#endregion
		
		#region SQL SELECT
		/// <summary>
		/// SELECT * is needed because MapDataEntity looks up all fourteen mapped columns by name.
		/// </summary>
		private const string SQL_SELECT_BY_PRIMARY_KEYS = @"SELECT * FROM dms_frmRecordVer WHERE file_verId=@file_verId";
		private const string SQL_SELECT_ALL = @"SELECT * FROM dms_frmRecordVer";
		/// <summary>
		/// Same rows as SQL_SELECT_ALL, ordered by file_verId from highest to lowest; chosen by
		/// SelectAll(true).
		/// </summary>
		private const string SQL_SELECT_ALL_DESC = @"SELECT * FROM dms_frmRecordVer ORDER BY file_verId DESC";
		#endregion
		
		#endregion

		#region field
		/// <summary>
		/// Supplies a new MySqlDataAccess to each method; nothing else from it is kept between
		/// calls.
		/// </summary>
		protected DataProviderFactory _dataProviderFactory;
		#endregion

		/// <summary>
		/// Constract Function
		/// </summary>
		/// <param name ="dataProviderFactory">DataProviderFactory.</param> 
		public MySqlDmsFrmRecordVerDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		#region GetColumnsOrdinal

		/// <summary>
		/// True once the ordinals below hold positions for the current reader; each select method
		/// resets it before mapping, so positions are looked up again for its own result set.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;
		protected int _colIndexFileVerId;
		protected int _colIndexFileId;
		protected int _colIndexFileVerNum;
		protected int _colIndexFileSubVerNum;
		protected int _colIndexDirId;
		protected int _colIndexFileVerCode;
		protected int _colIndexFileRemark;
		protected int _colIndexFileSize;
		protected int _colIndexFileUpdateType;
		protected int _colIndexFileCreateType;
		protected int _colIndexFileCreateTime;
		protected int _colIndexFileCreateOperator;
		protected int _colIndexFileVerName;
		protected int _colIndexFileVerExtName;

		/// <summary>
		/// Resolves each mapped column name to its index in this reader's result set, so the
		/// per-row reads use positions instead of names; a result set lacking any of these columns
		/// makes GetOrdinal fail here.
		/// </summary>
		public void GetColumnsOrdinal(MySqlDataReader reader)
		{
			_colIndexFileVerId = reader.GetOrdinal("file_verId");
			_colIndexFileId = reader.GetOrdinal("file_id");
			_colIndexFileVerNum = reader.GetOrdinal("file_verNum");
			_colIndexFileSubVerNum = reader.GetOrdinal("file_subVerNum");
			_colIndexDirId = reader.GetOrdinal("dir_id");
			_colIndexFileVerCode = reader.GetOrdinal("file_verCode");
			_colIndexFileRemark = reader.GetOrdinal("file_remark");
			_colIndexFileSize = reader.GetOrdinal("file_size");
			_colIndexFileUpdateType = reader.GetOrdinal("file_updateType");
			_colIndexFileCreateType = reader.GetOrdinal("file_createType");
			_colIndexFileCreateTime = reader.GetOrdinal("file_createTime");
			_colIndexFileCreateOperator = reader.GetOrdinal("file_createOperator");
			_colIndexFileVerName = reader.GetOrdinal("file_verName");
			_colIndexFileVerExtName = reader.GetOrdinal("file_verExtName");
		}
		#endregion

		#region MapDataEntity
		/// <summary>
		/// Advances the reader by one row and returns it as an entity, or null once Read reports no
		/// more rows; callers rely on that null to stop. Ordinals are fetched only on the first row
		/// after the flag is cleared, so later rows of the same reader skip the lookup.
		/// </summary>
		public DmsFrmRecordVerDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsFrmRecordVerDataEntity entity = null;

			if (reader.Read())
			{
				if ( ! _isGotColumnsOrdinal )
				{
					GetColumnsOrdinal(reader);
					_isGotColumnsOrdinal = true;
				}

				entity = new DmsFrmRecordVerDataEntity();
				entity.FileVerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileVerId);
				entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
				// FileVerNum and FileSubVerNum use the overload with an out flag; its inverse goes
				// into the matching NotNull property, which Insert and UpdateByPrimaryKeys pass
				// back to AddInputParameter.
				bool _bsh2Value;
				entity.FileVerNum = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileVerNum, out _bsh2Value );
				entity.FileVerNumNotNull = !_bsh2Value;
				entity.FileSubVerNum = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileSubVerNum, out _bsh2Value );
				entity.FileSubVerNumNotNull = !_bsh2Value;
				entity.DirId = MySqlDataReaderHelper.GetInt32(reader, _colIndexDirId);
				entity.FileVerCode = MySqlDataReaderHelper.GetString(reader, _colIndexFileVerCode);
				entity.FileRemark = MySqlDataReaderHelper.GetString(reader, _colIndexFileRemark);
				entity.FileSize = MySqlDataReaderHelper.GetInt64(reader, _colIndexFileSize);
				entity.FileUpdateType = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileUpdateType);
				entity.FileCreateType = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCreateType);
				entity.FileCreateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexFileCreateTime);
				entity.FileCreateOperator = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCreateOperator);
				entity.FileVerName = MySqlDataReaderHelper.GetString(reader, _colIndexFileVerName);
				entity.FileVerExtName = MySqlDataReaderHelper.GetString(reader, _colIndexFileVerExtName);
			}
			return entity;
		}

		/// <summary>
		/// Calls MapDataEntity until it returns null, so an empty result gives an empty list, not
		/// null, and a reader with three rows gives three entities in reader order.
		/// </summary>
		public List<DmsFrmRecordVerDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsFrmRecordVerDataEntity> entities = new List<DmsFrmRecordVerDataEntity>();
			DmsFrmRecordVerDataEntity entity = null;

			entity = MapDataEntity(reader);
			while ( entity != null )
			{
				entities.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entities;
		}
		#endregion

		#region Insert
		/// <summary>
		/// Any FileVerId already on the entity is not written; after the insert it is overwritten
		/// with the id the scalar query returns.
		/// </summary>
		public void Insert(DmsFrmRecordVerDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand( SQL_INSERT );

			dataAccess.AddInputParameter( command , "@file_id" , MySqlDbType.Int32 , entity.FileId );
			dataAccess.AddInputParameter( command , "@file_verNum" , MySqlDbType.Int32 , entity.FileVerNum , entity.FileVerNumNotNull );
			dataAccess.AddInputParameter( command , "@file_subVerNum" , MySqlDbType.Int32 , entity.FileSubVerNum , entity.FileSubVerNumNotNull );
			dataAccess.AddInputParameter( command , "@dir_id" , MySqlDbType.Int32 , entity.DirId );
			dataAccess.AddInputParameter( command , "@file_verCode" , MySqlDbType.VarChar , entity.FileVerCode );
			dataAccess.AddInputParameter( command , "@file_remark" , MySqlDbType.VarChar , entity.FileRemark );
			dataAccess.AddInputParameter( command , "@file_size" , MySqlDbType.Int64 , entity.FileSize );
			dataAccess.AddInputParameter( command , "@file_updateType" , MySqlDbType.Int32 , entity.FileUpdateType );
			dataAccess.AddInputParameter( command , "@file_createType" , MySqlDbType.Int32 , entity.FileCreateType );
			dataAccess.AddInputParameter( command , "@file_createTime" , MySqlDbType.DateTime , entity.FileCreateTime );
			dataAccess.AddInputParameter( command , "@file_createOperator" , MySqlDbType.Int32 , entity.FileCreateOperator );
			dataAccess.AddInputParameter( command , "@file_verName" , MySqlDbType.VarChar , entity.FileVerName );
			dataAccess.AddInputParameter( command , "@file_verExtName" , MySqlDbType.VarChar , entity.FileVerExtName );
			dataAccess.AddReturnValueParameter(command, "@returnValue");

			Object returnValue;
			returnValue = dataAccess.ExecuteScalar( command );

			// When the scalar comes back null the entity keeps whatever FileVerId it had before.
			if ( returnValue != null )
			{
				entity.FileVerId = Convert.ToInt32(returnValue);
			}
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Removes at most the one row whose file_verId matches; an id with no row simply deletes
		/// nothing.
		/// </summary>
		public void DeleteByPrimaryKeys(Int32 FileVerId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command =dataAccess.CreateTextCommand( SQL_DELETE );
			dataAccess.AddInputParameter(command,"@file_verId",MySqlDbType.Int32 , FileVerId );

			dataAccess.ExecuteNonQuery( command );
		}
		
		/// <summary>
		/// whereCause is placed verbatim after WHERE, so it must be a complete MySQL condition; for
		/// example "dir_id=3" deletes every row with dir_id 3.
		/// </summary>
		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand( String.Format("DELETE FROM dms_frmRecordVer WHERE {0}" , whereCause) );
			dataAccess.ExecuteNonQuery( command );
		}
		#endregion
		
		#region Update
		/// <summary>
		/// The FileVerId argument, not entity.FileVerId, chooses the row; every other column of
		/// that row is overwritten with the entity's values.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFrmRecordVerDataEntity entity,Int32 FileVerId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(SQL_UPDATE);

			dataAccess.AddInputParameter( command , "@o_file_verId" , MySqlDbType.Int32 , FileVerId );
			dataAccess.AddInputParameter( command , "@file_id" , MySqlDbType.Int32 , entity.FileId );
			dataAccess.AddInputParameter( command , "@file_verNum" , MySqlDbType.Int32 , entity.FileVerNum , entity.FileVerNumNotNull );
			dataAccess.AddInputParameter( command , "@file_subVerNum" , MySqlDbType.Int32 , entity.FileSubVerNum , entity.FileSubVerNumNotNull );
			dataAccess.AddInputParameter( command , "@dir_id" , MySqlDbType.Int32 , entity.DirId );
			dataAccess.AddInputParameter( command , "@file_verCode" , MySqlDbType.VarChar , entity.FileVerCode );
			dataAccess.AddInputParameter( command , "@file_remark" , MySqlDbType.VarChar , entity.FileRemark );
			dataAccess.AddInputParameter( command , "@file_size" , MySqlDbType.Int64 , entity.FileSize );
			dataAccess.AddInputParameter( command , "@file_updateType" , MySqlDbType.Int32 , entity.FileUpdateType );
			dataAccess.AddInputParameter( command , "@file_createType" , MySqlDbType.Int32 , entity.FileCreateType );
			dataAccess.AddInputParameter( command , "@file_createTime" , MySqlDbType.DateTime , entity.FileCreateTime );
			dataAccess.AddInputParameter( command , "@file_createOperator" , MySqlDbType.Int32 , entity.FileCreateOperator );
			dataAccess.AddInputParameter( command , "@file_verName" , MySqlDbType.VarChar , entity.FileVerName );
			dataAccess.AddInputParameter( command , "@file_verExtName" , MySqlDbType.VarChar , entity.FileVerExtName );

			dataAccess.ExecuteNonQuery( command );
		}
		#endregion
		
		#region SELECT
		/// <summary>
		/// Returns null when no row has the given file_verId.
		/// </summary>
		public DmsFrmRecordVerDataEntity SelectByPrimaryKeys(Int32 FileVerId)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand( SQL_SELECT_BY_PRIMARY_KEYS );
			dataAccess.AddInputParameter(command,"@file_verId",MySqlDbType.Int32 , FileVerId );

			DmsFrmRecordVerDataEntity entity = null;

			using(MySqlDataReader reader = dataAccess.ExecuteReader( command ))
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}
		
		/// <summary>
		/// Maps only the first row the condition matches and leaves further matches unread; returns
		/// null when nothing matches.
		/// </summary>
		public DmsFrmRecordVerDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand( String.Format("SELECT * FROM dms_frmRecordVer WHERE {0}" , whereCause) );
			DmsFrmRecordVerDataEntity entity = null;

			using(MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
		/// isSortDesc picks the query ordered by file_verId descending; false sends a query with no
		/// ORDER BY, so the server decides the order.
		/// </summary>
		public List<DmsFrmRecordVerDataEntity> SelectAll(bool isSortDesc)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand( isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL );
			List<DmsFrmRecordVerDataEntity> entities = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		/// <summary>
		/// With whereCause "dir_id=3" and sortOrder "file_verNum DESC" the text becomes SELECT *
		/// FROM dms_frmRecordVer WHERE dir_id=3 ORDER BY file_verNum DESC; a null or empty
		/// sortOrder drops the ORDER BY clause.
		/// </summary>
		public List<DmsFrmRecordVerDataEntity> Select(string whereCause, string sortOrder)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

      string str;
      if( string.IsNullOrEmpty(sortOrder) )
      {
        str = String.Format("SELECT * FROM dms_frmRecordVer WHERE {0}" , whereCause);
      }
      else
      {
        str = String.Format("SELECT * FROM dms_frmRecordVer WHERE {0} ORDER BY {1}" , whereCause ,sortOrder);
      }

			MySqlCommand command = dataAccess.CreateTextCommand(str);
			List<DmsFrmRecordVerDataEntity> entities = null;

			using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		/// <summary>
		/// Runs sql as given; its result must contain all fourteen columns named in
		/// GetColumnsOrdinal. An empty result maps to an empty list without any column lookup.
		/// </summary>
		public List<DmsFrmRecordVerDataEntity> SelectCustom( string sql )
		{
			var dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			var command = dataAccess.CreateTextCommand( sql );
			List<DmsFrmRecordVerDataEntity> entities = null;

			using (var reader = dataAccess.ExecuteReader(command))
			{
				_isGotColumnsOrdinal = false;
				entities = MapDataEntitiesList(reader);
			}
			return entities;
		}

		#endregion
		
		#region IsExists
		/// <summary>
		/// Wraps the condition in a SELECT * on dms_frmRecordVer and leaves the yes/no decision to
		/// MySqlDataAccess.IsExists.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand command = dataAccess.CreateTextCommand(String.Format("SELECT * FROM dms_frmRecordVer WHERE {0}" , whereCause));
			return dataAccess.IsExists(command);
		}
		#endregion

	}
}
