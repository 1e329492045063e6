/*
 * Reads and writes rows of the dms_filePermTemplate link table, whose rows pair a file_id with a
 * template_id and are addressed by both values together. Each public operation asks the factory
 * for a fresh MySqlDataAccess, builds a text command, binds Int32 parameters where the key is
 * known, and executes it. Reading goes through one shared path: the caller clears
 * _isGotColumnsOrdinal, then MapDataEntity pulls rows one at a time and MapDataEntitiesList
 * repeats it until the reader runs dry. The column positions it caches live on the instance, so
 * every query method resets the flag before mapping, and a finally block closes the reader.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;
namespace MelvoZa.Data.MySqlDataProviders
{
  /// <summary>
  /// Works directly against MySqlDataReader rather than through a base class, so column lookup and
  /// row mapping are done by hand below.
  /// </summary>
  public class MySqlDmsFilePermTemplateDataProvider : IDmsFilePermTemplateDataProvider
  {
    private const string SQL_INSERT = "INSERT INTO dms_filePermTemplate (file_id,template_id) VALUES (@file_id,@template_id); SELECT @@IDENTITY;";
    private const string SQL_DELETE = "DELETE FROM dms_filePermTemplate WHERE file_id=@file_id AND template_id=@template_id";
    private const string SQL_UPDATE = "UPDATE dms_filePermTemplate SET file_id=@file_id,template_id=@template_id WHERE file_id=@o_file_id AND template_id=@o_template_id";
    private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_filePermTemplate WHERE file_id=@file_id AND template_id=@template_id";
    private const string SQL_SELECT_ALL = "SELECT * FROM dms_filePermTemplate";
    /// <summary>
    /// Descending order is applied to both key columns, file first, so ties on file_id are broken
    /// by template_id.
    /// </summary>
    private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_filePermTemplate ORDER BY file_id DESC,template_id DESC";
    protected DataProviderFactory _dataProviderFactory;
    /// <summary>
    /// Set by MapDataEntity after the first row of a result set; callers must clear it before each
    /// new reader or stale ordinals would be used.
    /// </summary>
    protected bool _isGotColumnsOrdinal;
    /// <summary>
    /// Ordinals are cached per instance and are only valid for the result set they were read from.
    /// </summary>
    protected int _colIndexFileId;
    protected int _colIndexTemplateId;
    public MySqlDmsFilePermTemplateDataProvider(DataProviderFactory dataProviderFactory)
    {
      this._dataProviderFactory = dataProviderFactory;
    }
    /// <summary>
    /// Looks columns up by name, so any result set passed in must contain both file_id and
    /// template_id, whatever other columns it has or their order.
    /// </summary>
    public void GetColumnsOrdinal(MySqlDataReader reader)
    {
      this._colIndexFileId = reader.GetOrdinal("file_id");
      this._colIndexTemplateId = reader.GetOrdinal("template_id");
    }
    /// <summary>
    /// Advances the reader by exactly one row and returns null once no row is left, which is the
    /// stop signal MapDataEntitiesList relies on.
    /// </summary>
    public DmsFilePermTemplateDataEntity MapDataEntity(MySqlDataReader reader)
    {
      DmsFilePermTemplateDataEntity permTemplateDataEntity = (DmsFilePermTemplateDataEntity) null;
      if (reader.Read())
      {
        // Ordinals are fetched on the first row only; later rows reuse the cached positions.
        if (!this._isGotColumnsOrdinal)
        {
          this.GetColumnsOrdinal(reader);
          this._isGotColumnsOrdinal = true;
        }
        permTemplateDataEntity = new DmsFilePermTemplateDataEntity();
        permTemplateDataEntity.FileId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexFileId);
        permTemplateDataEntity.TemplateId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexTemplateId);
      }
      return permTemplateDataEntity;
    }
    public List<DmsFilePermTemplateDataEntity> MapDataEntitiesList(MySqlDataReader reader)
    {
      List<DmsFilePermTemplateDataEntity> list = new List<DmsFilePermTemplateDataEntity>();
      // Calls MapDataEntity until it yields null; a query with no rows gives an empty list, never
      // null.
      for (DmsFilePermTemplateDataEntity entity = this.MapDataEntity(reader); entity != null; entity = this.MapDataEntity(reader))
        list.Add(entity);
      return list;
    }
    /// <summary>
    /// The statement also selects the new identity, but the ExecuteScalar result is discarded, so
    /// the entity passed in keeps only the values it already had.
    /// </summary>
    public void Insert(DmsFilePermTemplateDataEntity entity)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand("INSERT INTO dms_filePermTemplate (file_id,template_id) VALUES (@file_id,@template_id); SELECT @@IDENTITY;");
      dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, (object) entity.FileId);
      dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, (object) entity.TemplateId);
      dataAccess.AddReturnValueParameter(cmd, "@returnValue");
      dataAccess.ExecuteScalar(cmd);
    }
    /// <summary>
    /// Removes the single link matching both ids; if none matches, the delete affects no rows and
    /// nothing is raised here.
    /// </summary>
    public void DeleteByPrimaryKeys(int FileId, int TemplateId)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_filePermTemplate WHERE file_id=@file_id AND template_id=@template_id");
      dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, (object) FileId);
      dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, (object) TemplateId);
      dataAccess.ExecuteNonQuery(cmd);
    }
    /// <summary>
    /// The caller's text becomes the whole WHERE condition verbatim, for example "file_id=12"
    /// removes every link of file 12.
    /// </summary>
    public void Delete(string whereCause)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_filePermTemplate WHERE {0}", (object) whereCause));
      dataAccess.ExecuteNonQuery(cmd);
    }
    /// <summary>
    /// Removes every link that points at the given template, whatever file it belongs to.
    /// </summary>
    public void DeleteByTemplateId(int TemplateId)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_filePermTemplate WHERE template_id = @template_id");
      dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, (object) TemplateId);
      dataAccess.ExecuteNonQuery(cmd);
    }
    /// <summary>
    /// FileId and TemplateId name the existing row and the entity supplies its replacement values;
    /// moving link (5,2) to template 3 means passing FileId 5, TemplateId 2 and an entity with
    /// FileId 5, TemplateId 3.
    /// </summary>
    public void UpdateByPrimaryKeys(DmsFilePermTemplateDataEntity entity, int FileId, int TemplateId)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand("UPDATE dms_filePermTemplate SET file_id=@file_id,template_id=@template_id WHERE file_id=@o_file_id AND template_id=@o_template_id");
      dataAccess.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, (object) FileId);
      dataAccess.AddInputParameter(cmd, "@o_template_id", MySqlDbType.Int32, (object) TemplateId);
      dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, (object) entity.FileId);
      dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, (object) entity.TemplateId);
      dataAccess.ExecuteNonQuery(cmd);
    }
    /// <summary>
    /// Returns null when no row matches; otherwise only the first row read is mapped.
    /// </summary>
    public DmsFilePermTemplateDataEntity SelectByPrimaryKeys(int FileId, int TemplateId)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_filePermTemplate WHERE file_id=@file_id AND template_id=@template_id");
      dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, (object) FileId);
      dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, (object) TemplateId);
      DmsFilePermTemplateDataEntity entity = (DmsFilePermTemplateDataEntity) null;
      MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
      try
      {
        // Cleared so the ordinals are read again from this reader's columns.
        this._isGotColumnsOrdinal = false;
        entity = this.MapDataEntity(reader);
      }
      finally
      {
        // Runs even if mapping throws, so the reader is closed on both the normal and the failing
        // path.
        if (reader != null)
          reader.Close();
      }
      return entity;
    }
    /// <summary>
    /// Maps only the first row the condition returns; further matching rows are ignored.
    /// </summary>
    public DmsFilePermTemplateDataEntity SelectSingle(string whereCause)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_filePermTemplate WHERE {0}", (object) whereCause));
      DmsFilePermTemplateDataEntity entity = (DmsFilePermTemplateDataEntity) null;
      MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
      try
      {
        this._isGotColumnsOrdinal = false;
        entity = this.MapDataEntity(reader);
      }
      finally
      {
        if (reader != null)
          reader.Close();
      }
      return entity;
    }
    public List<DmsFilePermTemplateDataEntity> SelectAll(bool isSortDesc)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      // Without the descending flag no ORDER BY is sent, so row order is whatever the database
      // returns.
      MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? "SELECT * FROM dms_filePermTemplate ORDER BY file_id DESC,template_id DESC" : "SELECT * FROM dms_filePermTemplate");
      List<DmsFilePermTemplateDataEntity> permTemplateDataEntityList = (List<DmsFilePermTemplateDataEntity>) null;
      MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
      try
      {
        this._isGotColumnsOrdinal = false;
        permTemplateDataEntityList = this.MapDataEntitiesList(reader);
      }
      finally
      {
        if (reader != null)
          reader.Close();
      }
      return permTemplateDataEntityList;
    }
    /// <summary>
    /// A null or empty sortOrder drops the ORDER BY clause; otherwise it is appended as given, such
    /// as "template_id DESC".
    /// </summary>
    public List<DmsFilePermTemplateDataEntity> Select(string whereCause, string sortOrder)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      string cmdText;
      if (string.IsNullOrEmpty(sortOrder))
        cmdText = string.Format("SELECT * FROM dms_filePermTemplate WHERE {0}", (object) whereCause);
      else
        cmdText = string.Format("SELECT * FROM dms_filePermTemplate WHERE {0} ORDER BY {1}", (object) whereCause, (object) sortOrder);
      MySqlCommand cmd = dataAccess.CreateTextCommand(cmdText);
      List<DmsFilePermTemplateDataEntity> permTemplateDataEntityList = (List<DmsFilePermTemplateDataEntity>) null;
      MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
      try
      {
        this._isGotColumnsOrdinal = false;
        permTemplateDataEntityList = this.MapDataEntitiesList(reader);
      }
      finally
      {
        if (reader != null)
          reader.Close();
      }
      return permTemplateDataEntityList;
    }
    /// <summary>
    /// Lists every file linked to one template, in database order.
    /// </summary>
    public List<DmsFilePermTemplateDataEntity> SelectByTemplateId(int TemplateId)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_filePermTemplate WHERE template_id = @template_id");
      dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, (object) TemplateId);
      List<DmsFilePermTemplateDataEntity> permTemplateDataEntityList = (List<DmsFilePermTemplateDataEntity>) null;
      MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
      try
      {
        this._isGotColumnsOrdinal = false;
        permTemplateDataEntityList = this.MapDataEntitiesList(reader);
      }
      finally
      {
        if (reader != null)
          reader.Close();
      }
      return permTemplateDataEntityList;
    }
    /// <summary>
    /// Runs any SQL text as is; its result must still expose file_id and template_id columns for
    /// the by-name ordinal lookup.
    /// </summary>
    public List<DmsFilePermTemplateDataEntity> SelectCustom(string sql)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
      List<DmsFilePermTemplateDataEntity> permTemplateDataEntityList = (List<DmsFilePermTemplateDataEntity>) null;
      MySqlDataReader reader = dataAccess.ExecuteReader(cmd);
      try
      {
        this._isGotColumnsOrdinal = false;
        permTemplateDataEntityList = this.MapDataEntitiesList(reader);
      }
      finally
      {
        if (reader != null)
          reader.Close();
      }
      return permTemplateDataEntityList;
    }
    /// <summary>
    /// Builds a full row select for the condition and leaves the yes-or-no decision to the data
    /// access object's IsExists.
    /// </summary>
    public bool IsExists(string whereCause)
    {
      MySqlDataAccess dataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
      MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_filePermTemplate WHERE {0}", (object) whereCause));
      return dataAccess.IsExists(cmd);
    }
  }
}
