/*
 * Reads and writes rows of dms_userClient, keyed by the pair user_id and client_name, through a
 * MySqlDataAccess that the factory creates anew for each call. The fixed statements use named
 * parameters, while Delete, Select, SelectSingle, SelectCustom and IsExists splice caller text
 * into the SQL. Each read clears the cached column ordinals and then hands its reader to
 * MapDataEntity, which advances one row per call; MapDataEntitiesList repeats this until the
 * reader runs dry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
public class MySqlDmsUserClientDataProvider : IDmsUserClientDataProvider
{
    private const string SQL_INSERT
        = "INSERT INTO dms_userClient (user_id,client_name,client_ip,client_macAddress)"
        + " VALUES (@user_id,@client_name,@client_ip,@client_macAddress); SELECT @@IDENTITY;";

    private const string SQL_DELETE
        = "DELETE FROM dms_userClient WHERE user_id=@user_id AND client_name=@client_name";

    private const string SQL_UPDATE
        = "UPDATE dms_userClient SET user_id=@user_id,client_name=@client_name,client_ip=@client_ip,client_macAddress=@client_macAddress"
        + " WHERE user_id=@o_user_id AND client_name=@o_client_name";

    private const string SQL_SELECT_BY_PRIMARY_KEYS
        = "SELECT * FROM dms_userClient WHERE user_id=@user_id AND client_name=@client_name";
    private const string SQL_SELECT_ALL
        = "SELECT * FROM dms_userClient";
    /// <summary>
    /// Sorting on both key columns keeps rows that share a user_id in a fixed order.
    /// </summary>
    private const string SQL_SELECT_ALL_DESC
        = "SELECT * FROM dms_userClient ORDER BY user_id DESC,client_name DESC";

    protected DataProviderFactory _dataProviderFactory;

    /// <summary>
    /// Set once the ordinals below have been read from a reader. Every select clears it first,
    /// because the cached indexes belong to one result set and a query such as SelectCustom may
    /// place the columns differently. The flag and the indexes are instance fields shared by all
    /// calls on the same provider.
    /// </summary>
    protected Boolean _isGotColumnsOrdinal = false;
    protected int _colIndexUserId;
    protected int _colIndexClientName;
    protected int _colIndexClientIp;
    protected int _colIndexClientMacAddress;

    public MySqlDmsUserClientDataProvider(DataProviderFactory dataProviderFactory)
    {
        _dataProviderFactory=dataProviderFactory;
    }

    #region general

    #region MapDataEntity

    /// <summary>
    /// Columns are looked up by name, so the result set must contain all four of them, and a query
    /// that lacks one fails here on its first row.
    /// </summary>
    public void GetColumnsOrdinal(MySqlDataReader reader)
    {
        _colIndexUserId = reader.GetOrdinal("user_id");
        _colIndexClientName = reader.GetOrdinal("client_name");
        _colIndexClientIp = reader.GetOrdinal("client_ip");
        _colIndexClientMacAddress = reader.GetOrdinal("client_macAddress");
    }

    /// <summary>
    /// Consumes exactly one row. It returns null when the reader has no further row, which is how
    /// MapDataEntitiesList knows to stop.
    /// </summary>
    public DmsUserClientDataEntity MapDataEntity(MySqlDataReader reader)
    {
        DmsUserClientDataEntity entity = null;
        if (reader.Read())
        {
            if (!_isGotColumnsOrdinal)
            {
                GetColumnsOrdinal(reader);
                _isGotColumnsOrdinal = true;
            }

            entity = new DmsUserClientDataEntity();

            entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
            entity.ClientName = MySqlDataReaderHelper.GetString(reader, _colIndexClientName);
            entity.ClientIp = MySqlDataReaderHelper.GetString(reader, _colIndexClientIp);
            entity.ClientMacAddress = MySqlDataReaderHelper.GetString(reader, _colIndexClientMacAddress);
        }
        return entity;
    }
    public List<DmsUserClientDataEntity> MapDataEntitiesList(MySqlDataReader reader)
    {
        List<DmsUserClientDataEntity> entities = new List<DmsUserClientDataEntity>();
        DmsUserClientDataEntity entity = null;
        // Reading one row before the loop makes an empty reader give an empty list rather than
        // null.
        entity = MapDataEntity(reader);
        while (entity != null)
        {
            entities.Add(entity);
            entity = MapDataEntity(reader);
        }
        return entities;
    }

    #endregion

    #region CRUD

    public void Insert(DmsUserClientDataEntity entity)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_INSERT);

        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, entity.UserId);
        dataAccess.AddInputParameter(command, "@client_name", MySqlDbType.String, entity.ClientName);
        dataAccess.AddInputParameter(command, "@client_ip", MySqlDbType.String, entity.ClientIp);
        dataAccess.AddInputParameter(command, "@client_macAddress", MySqlDbType.String, entity.ClientMacAddress);

        dataAccess.AddReturnValueParameter(command, "@returnValue");

        dataAccess.ExecuteScalar(command);
    }
    public void DeleteByPrimaryKeys(int UserId, string ClientName)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_DELETE);
        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, UserId);
        dataAccess.AddInputParameter(command, "@client_name", MySqlDbType.String, ClientName);

        dataAccess.ExecuteNonQuery(command);
    }
    /// <summary>
    /// whereCause is placed after WHERE verbatim, so it must be a complete condition such as
    /// user_id=5. An empty string leaves a bare WHERE that MySQL rejects.
    /// </summary>
    public void Delete(string whereCause)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        // 为了安全，必须有 WHERE
        MySqlCommand command = dataAccess.CreateTextCommand("DELETE FROM dms_userClient" + " WHERE " + whereCause);

        dataAccess.ExecuteNonQuery(command);
    }
    /// <summary>
    /// UserId and ClientName name the row as it is now, and the entity supplies every new value.
    /// For example, keys (5, "pc1") with an entity holding ClientName "pc2" rename that client and
    /// rewrite its ip and MAC address as well.
    /// </summary>
    public void UpdateByPrimaryKeys(DmsUserClientDataEntity entity, int UserId, string ClientName)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_UPDATE);

        dataAccess.AddInputParameter(command, "@o_user_id", MySqlDbType.Int32, UserId);
        dataAccess.AddInputParameter(command, "@o_client_name", MySqlDbType.String, ClientName);

        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, entity.UserId);
        dataAccess.AddInputParameter(command, "@client_name", MySqlDbType.String, entity.ClientName);
        dataAccess.AddInputParameter(command, "@client_ip", MySqlDbType.String, entity.ClientIp);
        dataAccess.AddInputParameter(command, "@client_macAddress", MySqlDbType.String, entity.ClientMacAddress);

        dataAccess.ExecuteNonQuery(command);
    }

    #endregion

    #region Select

    /// <summary>
    /// Returns the row with this key pair, or null when none exists.
    /// </summary>
    public DmsUserClientDataEntity SelectByPrimaryKeys(int UserId, string ClientName)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, UserId);
        dataAccess.AddInputParameter(command, "@client_name", MySqlDbType.String, ClientName);

        DmsUserClientDataEntity entity = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            // Cleared before mapping so the ordinals are looked up on this reader rather than
            // reused from an earlier one.
            _isGotColumnsOrdinal = false;
            entity = MapDataEntity(reader);
        }
        return entity;
    }
    /// <summary>
    /// Only the first row of the result is mapped, and any further matches are left unread. Returns
    /// null when nothing matches.
    /// </summary>
    public DmsUserClientDataEntity SelectSingle(string whereCause)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(
            "SELECT * FROM dms_userClient" + " WHERE " + whereCause
        );

        DmsUserClientDataEntity entity = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entity = MapDataEntity(reader);
        }
        return entity;
    }
    /// <summary>
    /// Always returns a list, which is empty when the table has no rows. Without isSortDesc, the
    /// rows come in whatever order MySQL returns them.
    /// </summary>
    public List<DmsUserClientDataEntity> SelectAll(Boolean isSortDesc)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

        List<DmsUserClientDataEntity> entities = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entities = MapDataEntitiesList(reader);
        }
        return entities;
    }
    /// <summary>
    /// A null or empty sortOrder adds no ORDER BY. Any other value is appended as given, for
    /// example "client_name DESC".
    /// </summary>
    public List<DmsUserClientDataEntity> Select(string whereCause, string sortOrder)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        // 为了安全，必须有 WHERE
        string strSql;
        if (string.IsNullOrEmpty(sortOrder))
        {
            strSql = "SELECT * FROM dms_userClient" + " WHERE " + whereCause;
        }
        else
        {
            strSql = "SELECT * FROM dms_userClient" + " WHERE " + whereCause + " ORDER BY " + sortOrder;
        }

        MySqlCommand command = dataAccess.CreateTextCommand(strSql);

        List<DmsUserClientDataEntity> entities = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entities = MapDataEntitiesList(reader);
        }
        return entities;
    }
    /// <summary>
    /// Runs the given statement unchanged, so it must select columns named user_id, client_name,
    /// client_ip and client_macAddress for the mapping to succeed.
    /// </summary>
    public List<DmsUserClientDataEntity> SelectCustom(string sql)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(sql);

        List<DmsUserClientDataEntity> entities = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entities = MapDataEntitiesList(reader);
        }
        return entities;
    }

    #endregion
	
    /// <summary>
    /// Wraps the condition in a SELECT * over the table and leaves the existence test to
    /// MySqlDataAccess.IsExists.
    /// </summary>
    public bool IsExists(string whereCause)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(
            "SELECT * FROM dms_userClient" + " WHERE " + whereCause
        );
        return dataAccess.IsExists(command);
    }
    #endregion
}}
