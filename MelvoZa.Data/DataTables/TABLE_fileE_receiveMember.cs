/*
 * Exposes the table name and six column names of this member table, each wrapped in delimiter
 * characters chosen by the caller at construction. It follows the same build-once, read-many
 * pattern as the other table classes in this document.
 */
using NHibernate;
using System.Data.SqlClient;
namespace MelvoZa.Data.DataTables
{
  public class TABLE_fileE_receiveMember
  {
    private char _tablePrefix;
    private char _tableSuffix;
    private char _fieldPrefix;
    private char _fieldSuffix;
    private string TABLE_NAME = "fileE_receiveMember";
    private string _TABLE_NAME_QUOTED;
    public string TABLE_NAME_QUOTED
    {
      get { return _TABLE_NAME_QUOTED; }
    }
    /// <summary>
    /// The raw name "id" also appears in another table here, so the quoted column alone does not
    /// say which table it belongs to. Qualifying it requires combining it with TABLE_NAME_QUOTED.
    /// </summary>
    private string FIELD_id = "id";
    private string _FIELD_id_QUOTED;
    public string FIELD_id_QUOTED
    {
      get { return _FIELD_id_QUOTED; }
    }
    private string FIELD_procIncId = "procIncId";
    private string _FIELD_procIncId_QUOTED;
    public string FIELD_procIncId_QUOTED
    {
      get { return _FIELD_procIncId_QUOTED; }
    }
    private string FIELD_memberName = "memberName";
    private string _FIELD_memberName_QUOTED;
    public string FIELD_memberName_QUOTED
    {
      get { return _FIELD_memberName_QUOTED; }
    }
    private string FIELD_memberType = "memberType";
    private string _FIELD_memberType_QUOTED;
    public string FIELD_memberType_QUOTED
    {
      get { return _FIELD_memberType_QUOTED; }
    }
    private string FIELD_memberId = "memberId";
    private string _FIELD_memberId_QUOTED;
    public string FIELD_memberId_QUOTED
    {
      get { return _FIELD_memberId_QUOTED; }
    }
    /// <summary>
    /// Wrapping a plain word such as type in delimiters keeps it from being read as a query
    /// keyword, provided the chosen characters are ones the database accepts for quoting
    /// identifiers.
    /// </summary>
    private string FIELD_type = "type";
    private string _FIELD_type_QUOTED;
    public string FIELD_type_QUOTED
    {
      get { return _FIELD_type_QUOTED; }
    }
    /// <summary>
    /// Each assignment reads a raw name that its field initializer has already set, so the order of
    /// the lines below does not matter.
    /// </summary>
    public TABLE_fileE_receiveMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix) { 
      _tablePrefix = tablePrefix;
      _tableSuffix = tableSuffix;
      _fieldPrefix = fieldPrefix;
      _fieldSuffix = fieldSuffix;
      _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
      _FIELD_id_QUOTED = _fieldPrefix + FIELD_id + _fieldSuffix;
      _FIELD_procIncId_QUOTED = _fieldPrefix + FIELD_procIncId + _fieldSuffix;
      _FIELD_memberName_QUOTED = _fieldPrefix + FIELD_memberName + _fieldSuffix;
      _FIELD_memberType_QUOTED = _fieldPrefix + FIELD_memberType + _fieldSuffix;
      _FIELD_memberId_QUOTED = _fieldPrefix + FIELD_memberId + _fieldSuffix;
      _FIELD_type_QUOTED = _fieldPrefix + FIELD_type + _fieldSuffix;
    }
  }
}
