/*
 * Maps rows of the dms_secEntry table to DmsSecEntryDataEntity objects and back, using a new
 * MySqlDataAccess from the factory for each call. Writes bind entity fields as Int32 parameters.
 * Reads open a MySqlDataReader and pass it to MapDataEntity, or to MapDataEntitiesList, which
 * calls MapDataEntity once per row. Column positions are cached in instance fields on the first
 * row of a result and guarded by _isGotColumnsOrdinal, which every read method resets to false
 * before mapping so each new result set gets its own lookup. Methods that take a string splice it
 * directly into the SQL, so callers must pass complete, valid clause text.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
namespace MelvoZa.Data.MySqlDataProviders
{
public class MySqlDmsSecEntryDataProvider : IDmsSecEntryDataProvider
{
	private const string SQL_INSERT = "INSERT INTO dms_secEntry (entry_type,entry_id,cate_id,entry_level) VALUES (@entry_type,@entry_id,@cate_id,@entry_level); SELECT @@IDENTITY;";

	private const string SQL_DELETE = "DELETE FROM dms_secEntry WHERE entry_type=@entry_type AND entry_id=@entry_id";

	private const string SQL_UPDATE = "UPDATE dms_secEntry SET entry_type=@entry_type,entry_id=@entry_id,cate_id=@cate_id,entry_level=@entry_level WHERE entry_type=@o_entry_type AND entry_id=@o_entry_id";

	private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_secEntry WHERE entry_type=@entry_type AND entry_id=@entry_id";

	private const string SQL_SELECT_ALL = "SELECT * FROM dms_secEntry";

	/// <summary>
	/// Sorts descending on the two key columns; SQL_SELECT_ALL has no ORDER BY, so the server
	/// decides its row order.
	/// </summary>
	private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_secEntry ORDER BY entry_type DESC,entry_id DESC";

	protected DataProviderFactory _dataProviderFactory;

	/// <summary>
	/// True once the four column indexes below hold positions for the reader now being mapped; each
	/// read method sets it to false before handing over a new reader.
	/// </summary>
	protected bool _isGotColumnsOrdinal;

	protected int _colIndexEntryType;

	protected int _colIndexEntryId;

	protected int _colIndexCateId;

	protected int _colIndexEntryLevel;

	/// <summary>
	/// The factory is kept and asked for a fresh MySqlDataAccess in every operation, so no
	/// connection or command object is stored on the provider.
	/// </summary>
	public MySqlDmsSecEntryDataProvider(DataProviderFactory dataProviderFactory) 
	{
		_dataProviderFactory = dataProviderFactory;
	}

	// Methods
	public void GetColumnsOrdinal(MySqlDataReader reader)
	{
		// GetOrdinal looks columns up by name, so a result set that lacks any of these four names
		// makes this throw, for example a SelectCustom query that selects fewer columns.
		_colIndexEntryType = reader.GetOrdinal("entry_type");
		_colIndexEntryId = reader.GetOrdinal("entry_id");
		_colIndexCateId = reader.GetOrdinal("cate_id");
		_colIndexEntryLevel = reader.GetOrdinal("entry_level");
	}

	public DmsSecEntryDataEntity MapDataEntity(MySqlDataReader reader)
	{
		DmsSecEntryDataEntity dataEntity = null;
		// Each call moves the reader forward by exactly one row; when Read returns false no entity
		// is built, and the null result marks the end of the data.
		if (reader.Read()) 
		{
			// Ordinals are read only on the first row, since they are the same for every row of
			// one reader.
			if (false == _isGotColumnsOrdinal) 
			{
				this.GetColumnsOrdinal(reader);
				_isGotColumnsOrdinal = true;
			}
			dataEntity = new DmsSecEntryDataEntity();
			dataEntity.EntryType = MySqlDataReaderHelper.GetInt32(reader, _colIndexEntryType);
			dataEntity.EntryId = MySqlDataReaderHelper.GetInt32(reader, _colIndexEntryId);
			dataEntity.CateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexCateId);
			dataEntity.EntryLevel = MySqlDataReaderHelper.GetInt32(reader, _colIndexEntryLevel);
		}
		return dataEntity;
	}

	public List<DmsSecEntryDataEntity> MapDataEntitiesList(MySqlDataReader reader)
	{
		List<DmsSecEntryDataEntity> dataEntities = new List<DmsSecEntryDataEntity>();

		DmsSecEntryDataEntity entity = null;
		// Calls MapDataEntity until it returns null; three rows take four Read calls and give a
		// list of three, and an empty result gives an empty list, not null.
		entity = this.MapDataEntity(reader);
		while (null != entity) 
		{
			dataEntities.Add(entity);

			entity = this.MapDataEntity(reader);
		}
		return dataEntities;
	}

	public void Insert(DmsSecEntryDataEntity entity)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_INSERT);
		mySqlAccessor.AddInputParameter(cmd, "@entry_type", MySqlDbType.Int32, entity.EntryType);
		mySqlAccessor.AddInputParameter(cmd, "@entry_id", MySqlDbType.Int32, entity.EntryId);
		mySqlAccessor.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId);
		mySqlAccessor.AddInputParameter(cmd, "@entry_level", MySqlDbType.Int32, entity.EntryLevel);
		
		mySqlAccessor.AddReturnValueParameter(cmd, "@returnValue");

		mySqlAccessor.ExecuteScalar(cmd);

	}

	public void DeleteByPrimaryKeys(int EntryType,int EntryId)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_DELETE);
		mySqlAccessor.AddInputParameter(cmd, "@entry_type", MySqlDbType.Int32, EntryType);
		mySqlAccessor.AddInputParameter(cmd, "@entry_id", MySqlDbType.Int32, EntryId);

		mySqlAccessor.ExecuteNonQuery(cmd);
	}

	public void Delete(string whereCause)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// For example, "cate_id=3" becomes "DELETE FROM dms_secEntry WHERE cate_id=3"; an empty
		// string leaves nothing after WHERE, and the server rejects the statement.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(String.Format("DELETE FROM dms_secEntry WHERE {0}", whereCause));

		mySqlAccessor.ExecuteNonQuery(cmd);
	}

	public void UpdateByPrimaryKeys(DmsSecEntryDataEntity entity, int EntryType,int EntryId)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_UPDATE);
		// The old key fills the WHERE clause; to move entry (1, 10) to entry id 12, pass 1 and 10
		// here and an entity with EntryType 1 and EntryId 12.
		mySqlAccessor.AddInputParameter(cmd, "@o_entry_type", MySqlDbType.Int32, EntryType);
		mySqlAccessor.AddInputParameter(cmd, "@o_entry_id", MySqlDbType.Int32, EntryId);
		mySqlAccessor.AddInputParameter(cmd, "@entry_type", MySqlDbType.Int32, entity.EntryType);
		mySqlAccessor.AddInputParameter(cmd, "@entry_id", MySqlDbType.Int32, entity.EntryId);
		mySqlAccessor.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId);
		mySqlAccessor.AddInputParameter(cmd, "@entry_level", MySqlDbType.Int32, entity.EntryLevel);

		mySqlAccessor.ExecuteNonQuery(cmd);
	}

	public DmsSecEntryDataEntity SelectByPrimaryKeys(int EntryType,int EntryId)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
		mySqlAccessor.AddInputParameter(cmd, "@entry_type", MySqlDbType.Int32, EntryType);
		mySqlAccessor.AddInputParameter(cmd, "@entry_id", MySqlDbType.Int32, EntryId);

		DmsSecEntryDataEntity entity = null;
		using(MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd)) 
		{

			// Reset so that column positions come from this reader and not from an earlier query
			// whose column order may differ.
			_isGotColumnsOrdinal = false;
			// Only the first matching row is read; if nothing matches, the method returns null.
			entity = this.MapDataEntity(reader);
		}
		return entity;
	}

	public DmsSecEntryDataEntity SelectSingle(string whereCause)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(String.Format("SELECT * FROM dms_secEntry WHERE {0}", whereCause));

		DmsSecEntryDataEntity entity = null;
		using(MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd)) 
		{

			_isGotColumnsOrdinal = false;
			entity = this.MapDataEntity(reader);
		}
		return entity;
	}

	public List<DmsSecEntryDataEntity> SelectAll(bool isSortDesc)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

		List<DmsSecEntryDataEntity> entities = null;
		using (MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd))
		{

			_isGotColumnsOrdinal = false;
			entities = this.MapDataEntitiesList(reader);
		}
		return entities;
	}

	public List<DmsSecEntryDataEntity> Select(string whereCause, string sortOrder)
	{
		string sql;
		// A null or empty sortOrder leaves out ORDER BY; "cate_id=2" with "entry_id DESC" gives
		// "SELECT * FROM dms_secEntry WHERE cate_id=2 ORDER BY entry_id DESC".
		if((null == sortOrder) || (0 == sortOrder.Length)) 
		{
			sql = String.Format("SELECT * FROM dms_secEntry WHERE {0}", whereCause);
		}
		else 
		{
			sql = String.Format("SELECT * FROM dms_secEntry WHERE {0} ORDER BY {1}", whereCause, sortOrder);
		}
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(sql);

		List<DmsSecEntryDataEntity> entities = null;
		using (MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd))
		{

			_isGotColumnsOrdinal = false;
			entities = this.MapDataEntitiesList(reader);
		}
		return entities;
	}

	public List<DmsSecEntryDataEntity> SelectCustom(string sql)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// The SQL runs exactly as given, and the mapping needs columns named entry_type, entry_id,
		// cate_id and entry_level in its result.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(sql);

		List<DmsSecEntryDataEntity> entities = null;
		using (MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd))
		{

			_isGotColumnsOrdinal = false;
			entities = this.MapDataEntitiesList(reader);
		}
		return entities;
	}

	public bool IsExists(string whereCause)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// Builds the same SELECT as SelectSingle, but MySqlDataAccess.IsExists gives a yes or no
		// instead of an entity.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(String.Format("SELECT * FROM dms_secEntry WHERE {0}", whereCause));

		return mySqlAccessor.IsExists(cmd);
	}
}
}	
