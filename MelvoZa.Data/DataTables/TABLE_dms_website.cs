/*
 * Supplies the website table name and its seven column names wrapped in delimiters chosen by the
 * caller. Each quoted string is computed once in the constructor and served unchanged through
 * read-only properties.
 */
using NHibernate;
using System.Data.SqlClient;
namespace MelvoZa.Data.DataTables
{
  public class TABLE_dms_website
  {
    /// <summary>
    /// Delimiter chars passed in at construction and read only by the constructor; changing the
    /// quoting style therefore requires a new instance.
    /// </summary>
    private char _tablePrefix;
    private char _tableSuffix;
    private char _fieldPrefix;
    private char _fieldSuffix;
    private string TABLE_NAME = "dms_website";
    private string _TABLE_NAME_QUOTED;
    /// <summary>
    /// Returns the value built in the constructor. Nothing else assigns it, so it stays fixed for
    /// the life of the object.
    /// </summary>
    public string TABLE_NAME_QUOTED
    {
      get { return _TABLE_NAME_QUOTED; }
    }
    private string FIELD_website_id = "website_id";
    private string _FIELD_website_id_QUOTED;
    public string FIELD_website_id_QUOTED
    {
      get { return _FIELD_website_id_QUOTED; }
    }
    private string FIELD_instance_id = "instance_id";
    private string _FIELD_instance_id_QUOTED;
    public string FIELD_instance_id_QUOTED
    {
      get { return _FIELD_instance_id_QUOTED; }
    }
    private string FIELD_region_id = "region_id";
    private string _FIELD_region_id_QUOTED;
    public string FIELD_region_id_QUOTED
    {
      get { return _FIELD_region_id_QUOTED; }
    }
    private string FIELD_server_id = "server_id";
    private string _FIELD_server_id_QUOTED;
    public string FIELD_server_id_QUOTED
    {
      get { return _FIELD_server_id_QUOTED; }
    }
    private string FIELD_website_type = "website_type";
    private string _FIELD_website_type_QUOTED;
    public string FIELD_website_type_QUOTED
    {
      get { return _FIELD_website_type_QUOTED; }
    }
    private string FIELD_website_name = "website_name";
    private string _FIELD_website_name_QUOTED;
    public string FIELD_website_name_QUOTED
    {
      get { return _FIELD_website_name_QUOTED; }
    }
    private string FIELD_website_url = "website_url";
    private string _FIELD_website_url_QUOTED;
    public string FIELD_website_url_QUOTED
    {
      get { return _FIELD_website_url_QUOTED; }
    }
    /// <summary>
    /// Every column uses the same fieldPrefix and fieldSuffix; for example, passing '`' for both
    /// yields `website_url` for the url column.
    /// </summary>
    public TABLE_dms_website(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix) { 
      _tablePrefix = tablePrefix;
      _tableSuffix = tableSuffix;
      _fieldPrefix = fieldPrefix;
      _fieldSuffix = fieldSuffix;
      // The table name uses its own delimiter pair, set independently of the column pair, so the
      // two can differ.
      _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
      _FIELD_website_id_QUOTED = _fieldPrefix + FIELD_website_id + _fieldSuffix;
      _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
      _FIELD_region_id_QUOTED = _fieldPrefix + FIELD_region_id + _fieldSuffix;
      _FIELD_server_id_QUOTED = _fieldPrefix + FIELD_server_id + _fieldSuffix;
      _FIELD_website_type_QUOTED = _fieldPrefix + FIELD_website_type + _fieldSuffix;
      _FIELD_website_name_QUOTED = _fieldPrefix + FIELD_website_name + _fieldSuffix;
      _FIELD_website_url_QUOTED = _fieldPrefix + FIELD_website_url + _fieldSuffix;
    }
  }
}
