/*
 * Maps rows of the dms_secMem table to DmsSecMemDataEntity objects and back, using a new
 * MySqlDataAccess from the factory for each call. The table is addressed by a three-column key:
 * cate_id, member_type and member_id. Writes bind every entity field as an Int32 parameter. Reads
 * open a MySqlDataReader whose rows are turned into entities by MapDataEntity, one row per call,
 * or by MapDataEntitiesList, which calls it until the reader runs out. Column positions are cached
 * in fields on the first row of each result, and _isGotColumnsOrdinal is reset by every read
 * method before mapping. Methods that take strings splice them into the SQL unchanged.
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
public class MySqlDmsSecMemDataProvider : IDmsSecMemDataProvider
{
	private const string SQL_INSERT = "INSERT INTO dms_secMem (cate_id,member_type,member_id,member_level) VALUES (@cate_id,@member_type,@member_id,@member_level); SELECT @@IDENTITY;";

	private const string SQL_DELETE = "DELETE FROM dms_secMem WHERE cate_id=@cate_id AND member_type=@member_type AND member_id=@member_id";

	private const string SQL_UPDATE = "UPDATE dms_secMem SET cate_id=@cate_id,member_type=@member_type,member_id=@member_id,member_level=@member_level WHERE cate_id=@o_cate_id AND member_type=@o_member_type AND member_id=@o_member_id";

	private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_secMem WHERE cate_id=@cate_id AND member_type=@member_type AND member_id=@member_id";

	private const string SQL_SELECT_ALL = "SELECT * FROM dms_secMem";

	/// <summary>
	/// Sorts descending on all three key columns, cate_id first; the ascending constant has no
	/// ORDER BY, so the server decides that order.
	/// </summary>
	private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_secMem ORDER BY cate_id DESC,member_type DESC,member_id DESC";

	protected DataProviderFactory _dataProviderFactory;

	/// <summary>
	/// Tells MapDataEntity whether the four index fields below already match the current reader;
	/// read methods clear it before each new result.
	/// </summary>
	protected bool _isGotColumnsOrdinal;

	protected int _colIndexCateId;

	protected int _colIndexMemberType;

	protected int _colIndexMemberId;

	protected int _colIndexMemberLevel;

	/// <summary>
	/// The factory is stored and used for a fresh MySqlDataAccess in every method, so the provider
	/// keeps no connection object between calls.
	/// </summary>
	public MySqlDmsSecMemDataProvider(DataProviderFactory dataProviderFactory) 
	{
		_dataProviderFactory = dataProviderFactory;
	}

	// Methods
	public void GetColumnsOrdinal(MySqlDataReader reader)
	{
		// Lookups are by column name, so a result without any of these four columns makes
		// GetOrdinal throw before any entity is built.
		_colIndexCateId = reader.GetOrdinal("cate_id");
		_colIndexMemberType = reader.GetOrdinal("member_type");
		_colIndexMemberId = reader.GetOrdinal("member_id");
		_colIndexMemberLevel = reader.GetOrdinal("member_level");
	}

	public DmsSecMemDataEntity MapDataEntity(MySqlDataReader reader)
	{
		DmsSecMemDataEntity dataEntity = null;
		// Advances exactly one row per call; null is returned once Read reports no more rows, and
		// MapDataEntitiesList relies on that to stop.
		if (reader.Read()) 
		{
			// Ordinals are looked up only on the first row of a reader and reused for the rest of
			// its rows.
			if (false == _isGotColumnsOrdinal) 
			{
				this.GetColumnsOrdinal(reader);
				_isGotColumnsOrdinal = true;
			}
			dataEntity = new DmsSecMemDataEntity();
			dataEntity.CateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexCateId);
			dataEntity.MemberType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberType);
			dataEntity.MemberId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberId);
			dataEntity.MemberLevel = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberLevel);
		}
		return dataEntity;
	}

	public List<DmsSecMemDataEntity> MapDataEntitiesList(MySqlDataReader reader)
	{
		List<DmsSecMemDataEntity> dataEntities = new List<DmsSecMemDataEntity>();

		DmsSecMemDataEntity entity = null;
		// With two matching rows this calls MapDataEntity three times and returns two entities; an
		// empty result returns an empty list, never null.
		entity = this.MapDataEntity(reader);
		while (null != entity) 
		{
			dataEntities.Add(entity);

			entity = this.MapDataEntity(reader);
		}
		return dataEntities;
	}

	public void Insert(DmsSecMemDataEntity entity)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_INSERT);
		mySqlAccessor.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId);
		mySqlAccessor.AddInputParameter(cmd, "@member_type", MySqlDbType.Int32, entity.MemberType);
		mySqlAccessor.AddInputParameter(cmd, "@member_id", MySqlDbType.Int32, entity.MemberId);
		mySqlAccessor.AddInputParameter(cmd, "@member_level", MySqlDbType.Int32, entity.MemberLevel);
		
		mySqlAccessor.AddReturnValueParameter(cmd, "@returnValue");

		mySqlAccessor.ExecuteScalar(cmd);

	}

	public void DeleteByPrimaryKeys(int CateId,int MemberType,int MemberId)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_DELETE);
		mySqlAccessor.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);
		mySqlAccessor.AddInputParameter(cmd, "@member_type", MySqlDbType.Int32, MemberType);
		mySqlAccessor.AddInputParameter(cmd, "@member_id", MySqlDbType.Int32, MemberId);

		mySqlAccessor.ExecuteNonQuery(cmd);
	}

	public void Delete(string whereCause)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// For example, "member_id=7" gives "DELETE FROM dms_secMem WHERE member_id=7", which
		// removes that member from every category at once.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(String.Format("DELETE FROM dms_secMem WHERE {0}", whereCause));

		mySqlAccessor.ExecuteNonQuery(cmd);
	}

	public void UpdateByPrimaryKeys(DmsSecMemDataEntity entity, int CateId,int MemberType,int MemberId)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_UPDATE);
		// The old key goes into the WHERE clause; to move member (type 1, id 7) from category 3 to
		// category 4, pass 3, 1 and 7 here and an entity with CateId 4.
		mySqlAccessor.AddInputParameter(cmd, "@o_cate_id", MySqlDbType.Int32, CateId);
		mySqlAccessor.AddInputParameter(cmd, "@o_member_type", MySqlDbType.Int32, MemberType);
		mySqlAccessor.AddInputParameter(cmd, "@o_member_id", MySqlDbType.Int32, MemberId);
		mySqlAccessor.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId);
		mySqlAccessor.AddInputParameter(cmd, "@member_type", MySqlDbType.Int32, entity.MemberType);
		mySqlAccessor.AddInputParameter(cmd, "@member_id", MySqlDbType.Int32, entity.MemberId);
		mySqlAccessor.AddInputParameter(cmd, "@member_level", MySqlDbType.Int32, entity.MemberLevel);

		mySqlAccessor.ExecuteNonQuery(cmd);
	}

	public DmsSecMemDataEntity SelectByPrimaryKeys(int CateId,int MemberType,int MemberId)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
		mySqlAccessor.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, CateId);
		mySqlAccessor.AddInputParameter(cmd, "@member_type", MySqlDbType.Int32, MemberType);
		mySqlAccessor.AddInputParameter(cmd, "@member_id", MySqlDbType.Int32, MemberId);

		DmsSecMemDataEntity entity = null;
		using(MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd)) 
		{

			// Cleared so that GetOrdinal runs against this reader, since column positions from an
			// earlier query may differ.
			_isGotColumnsOrdinal = false;
			// All three key parts must match; only the first row is read, and the method returns
			// null when nothing matches.
			entity = this.MapDataEntity(reader);
		}
		return entity;
	}

	public DmsSecMemDataEntity SelectSingle(string whereCause)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// The clause is inserted as given; an empty whereCause leaves nothing after WHERE, which
		// the server rejects as invalid SQL.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(String.Format("SELECT * FROM dms_secMem WHERE {0}", whereCause));

		DmsSecMemDataEntity entity = null;
		using(MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd)) 
		{

			_isGotColumnsOrdinal = false;
			entity = this.MapDataEntity(reader);
		}
		return entity;
	}

	public List<DmsSecMemDataEntity> SelectAll(bool isSortDesc)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// isSortDesc picks between the key-ordered descending query and the unordered one.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

		List<DmsSecMemDataEntity> entities = null;
		using (MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd))
		{

			_isGotColumnsOrdinal = false;
			entities = this.MapDataEntitiesList(reader);
		}
		return entities;
	}

	public List<DmsSecMemDataEntity> Select(string whereCause, string sortOrder)
	{
		string sql;
		// A null or empty sortOrder drops ORDER BY; "cate_id=3" with "member_level" gives "SELECT
		// * FROM dms_secMem WHERE cate_id=3 ORDER BY member_level".
		if((null == sortOrder) || (0 == sortOrder.Length)) 
		{
			sql = String.Format("SELECT * FROM dms_secMem WHERE {0}", whereCause);
		}
		else 
		{
			sql = String.Format("SELECT * FROM dms_secMem WHERE {0} ORDER BY {1}", whereCause, sortOrder);
		}
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(sql);

		List<DmsSecMemDataEntity> entities = null;
		using (MySqlDataReader reader = mySqlAccessor.ExecuteReader(cmd))
		{

			_isGotColumnsOrdinal = false;
			entities = this.MapDataEntitiesList(reader);
		}
		return entities;
	}

	public List<DmsSecMemDataEntity> SelectCustom(string sql)
	{
		MySqlDataAccess mySqlAccessor = _dataProviderFactory.CreateMySqlDataAccess();
		// The query runs unchanged and must return columns named cate_id, member_type, member_id
		// and member_level for the mapping to find them.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(sql);

		List<DmsSecMemDataEntity> entities = null;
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
		// Uses the same SELECT text as SelectSingle, but hands it to MySqlDataAccess.IsExists for
		// a true or false result instead of mapping rows.
		MySqlCommand cmd = mySqlAccessor.CreateTextCommand(String.Format("SELECT * FROM dms_secMem WHERE {0}", whereCause));

		return mySqlAccessor.IsExists(cmd);
	}
}
}	
