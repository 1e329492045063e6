/*
 * Stores per-user grades for files in dms_userFileGrade, where each row is identified by file_id
 * together with user_id and carries one integer grade_value. Each operation asks the factory for a
 * new MySqlDataAccess and builds a MySqlCommand, either from the parameterised constants or by
 * concatenating caller-supplied WHERE, ORDER BY or full SQL text. Reads pass their reader to
 * MapDataEntity, which pulls one row at a time. It fills the column-index fields on its first row
 * after the selecting method has cleared the cached flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
public class MySqlDmsUserFileGradeDataProvider : IDmsUserFileGradeDataProvider
{
    private const string SQL_INSERT
        = "INSERT INTO dms_userFileGrade (file_id,user_id,grade_value)"
        + " VALUES (@file_id,@user_id,@grade_value); SELECT @@IDENTITY;";

    private const string SQL_DELETE
        = "DELETE FROM dms_userFileGrade WHERE file_id=@file_id AND user_id=@user_id";

    private const string SQL_UPDATE
        = "UPDATE dms_userFileGrade SET file_id=@file_id,user_id=@user_id,grade_value=@grade_value"
        + " WHERE file_id=@o_file_id AND user_id=@o_user_id";

    private const string SQL_SELECT_BY_PRIMARY_KEYS
        = "SELECT * FROM dms_userFileGrade WHERE file_id=@file_id AND user_id=@user_id";
    private const string SQL_SELECT_ALL
        = "SELECT * FROM dms_userFileGrade";
    /// <summary>
    /// Ordered by file_id first, with user_id breaking ties, both descending.
    /// </summary>
    private const string SQL_SELECT_ALL_DESC
        = "SELECT * FROM dms_userFileGrade ORDER BY file_id DESC,user_id DESC";

    protected DataProviderFactory _dataProviderFactory;

    /// <summary>
    /// True once the three indexes below hold ordinals for the current reader. These are fields
    /// rather than locals, so they are shared by every call on this provider instance. Each select
    /// resets the flag so that a new result set is measured afresh.
    /// </summary>
    protected Boolean _isGotColumnsOrdinal = false;
    protected int _colIndexFileId;
    protected int _colIndexUserId;
    protected int _colIndexGradeValue;

    public MySqlDmsUserFileGradeDataProvider(DataProviderFactory dataProviderFactory)
    {
        _dataProviderFactory=dataProviderFactory;
    }

    #region general

    #region MapDataEntity

    /// <summary>
    /// Lookups are by column name, so any query mapped here must return file_id, user_id and
    /// grade_value, in any order.
    /// </summary>
    public void GetColumnsOrdinal(MySqlDataReader reader)
    {
        _colIndexFileId = reader.GetOrdinal("file_id");
        _colIndexUserId = reader.GetOrdinal("user_id");
        _colIndexGradeValue = reader.GetOrdinal("grade_value");
    }

    /// <summary>
    /// Advances the reader by one row and maps it. A null result means the reader is exhausted.
    /// </summary>
    public DmsUserFileGradeDataEntity MapDataEntity(MySqlDataReader reader)
    {
        DmsUserFileGradeDataEntity entity = null;
        if (reader.Read())
        {
            if (!_isGotColumnsOrdinal)
            {
                GetColumnsOrdinal(reader);
                _isGotColumnsOrdinal = true;
            }

            entity = new DmsUserFileGradeDataEntity();

            entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
            entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
            entity.GradeValue = MySqlDataReaderHelper.GetInt32(reader, _colIndexGradeValue);
        }
        return entity;
    }
    public List<DmsUserFileGradeDataEntity> MapDataEntitiesList(MySqlDataReader reader)
    {
        List<DmsUserFileGradeDataEntity> entities = new List<DmsUserFileGradeDataEntity>();
        DmsUserFileGradeDataEntity entity = null;
        // Primed with the first row so that a query returning nothing yields an empty list, never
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

    public void Insert(DmsUserFileGradeDataEntity entity)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_INSERT);

        dataAccess.AddInputParameter(command, "@file_id", MySqlDbType.Int32, entity.FileId);
        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, entity.UserId);
        dataAccess.AddInputParameter(command, "@grade_value", MySqlDbType.Int32, entity.GradeValue);

        dataAccess.AddReturnValueParameter(command, "@returnValue");

        dataAccess.ExecuteScalar(command);
    }
    public void DeleteByPrimaryKeys(int FileId, int UserId)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_DELETE);
        dataAccess.AddInputParameter(command, "@file_id", MySqlDbType.Int32, FileId);
        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, UserId);

        dataAccess.ExecuteNonQuery(command);
    }
    /// <summary>
    /// The condition string is inserted after WHERE as it stands. For instance, "grade_value &lt;
    /// 3" yields DELETE FROM dms_userFileGrade WHERE grade_value &lt; 3.
    /// </summary>
    public void Delete(string whereCause)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        // 为了安全，必须有 WHERE
        MySqlCommand command = dataAccess.CreateTextCommand("DELETE FROM dms_userFileGrade" + " WHERE " + whereCause);

        dataAccess.ExecuteNonQuery(command);
    }
    /// <summary>
    /// For example, keys (10, 7) with an entity holding FileId 10, UserId 7 and GradeValue 4 change
    /// only the grade. An entity with UserId 8 would also reassign the row to that user.
    /// </summary>
    public void UpdateByPrimaryKeys(DmsUserFileGradeDataEntity entity, int FileId, int UserId)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_UPDATE);

        dataAccess.AddInputParameter(command, "@o_file_id", MySqlDbType.Int32, FileId);
        dataAccess.AddInputParameter(command, "@o_user_id", MySqlDbType.Int32, UserId);

        dataAccess.AddInputParameter(command, "@file_id", MySqlDbType.Int32, entity.FileId);
        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, entity.UserId);
        dataAccess.AddInputParameter(command, "@grade_value", MySqlDbType.Int32, entity.GradeValue);

        dataAccess.ExecuteNonQuery(command);
    }

    #endregion

    #region Select

    /// <summary>
    /// Gives the grade row for this file and user, or null if there is none.
    /// </summary>
    public DmsUserFileGradeDataEntity SelectByPrimaryKeys(int FileId, int UserId)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

        dataAccess.AddInputParameter(command, "@file_id", MySqlDbType.Int32, FileId);
        dataAccess.AddInputParameter(command, "@user_id", MySqlDbType.Int32, UserId);

        DmsUserFileGradeDataEntity entity = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            // Reset so that this reader's own ordinals are fetched on its first row.
            _isGotColumnsOrdinal = false;
            entity = MapDataEntity(reader);
        }
        return entity;
    }
    /// <summary>
    /// Maps just the first matching row, and returns null when the condition matches nothing.
    /// </summary>
    public DmsUserFileGradeDataEntity SelectSingle(string whereCause)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(
            "SELECT * FROM dms_userFileGrade" + " WHERE " + whereCause
        );

        DmsUserFileGradeDataEntity entity = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entity = MapDataEntity(reader);
        }
        return entity;
    }
    /// <summary>
    /// The list is never null; it is only empty when no rows exist.
    /// </summary>
    public List<DmsUserFileGradeDataEntity> SelectAll(Boolean isSortDesc)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

        List<DmsUserFileGradeDataEntity> entities = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entities = MapDataEntitiesList(reader);
        }
        return entities;
    }
    /// <summary>
    /// A null or empty sortOrder omits ORDER BY. Any other value is appended verbatim, for example
    /// "grade_value DESC".
    /// </summary>
    public List<DmsUserFileGradeDataEntity> Select(string whereCause, string sortOrder)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        // 为了安全，必须有 WHERE
        string strSql;
        if (string.IsNullOrEmpty(sortOrder))
        {
            strSql = "SELECT * FROM dms_userFileGrade" + " WHERE " + whereCause;
        }
        else
        {
            strSql = "SELECT * FROM dms_userFileGrade" + " WHERE " + whereCause + " ORDER BY " + sortOrder;
        }

        MySqlCommand command = dataAccess.CreateTextCommand(strSql);

        List<DmsUserFileGradeDataEntity> entities = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entities = MapDataEntitiesList(reader);
        }
        return entities;
    }
    /// <summary>
    /// The statement runs exactly as passed, and its columns must include file_id, user_id and
    /// grade_value for the mapping step.
    /// </summary>
    public List<DmsUserFileGradeDataEntity> SelectCustom(string sql)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(sql);

        List<DmsUserFileGradeDataEntity> entities = null;
        using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
        {
            _isGotColumnsOrdinal = false;
            entities = MapDataEntitiesList(reader);
        }
        return entities;
    }

    #endregion
	
    /// <summary>
    /// The condition becomes a SELECT * over dms_userFileGrade, and MySqlDataAccess.IsExists
    /// decides the answer from that command.
    /// </summary>
    public bool IsExists(string whereCause)
    {
        MySqlDataAccess dataAccess=_dataProviderFactory.CreateMySqlDataAccess();

        MySqlCommand command = dataAccess.CreateTextCommand(
            "SELECT * FROM dms_userFileGrade" + " WHERE " + whereCause
        );
        return dataAccess.IsExists(command);
    }
    #endregion
}}
