/*
 * Gives the request-info table name and its twenty-seven column names, each wrapped in delimiter
 * characters chosen by the caller. The constructor stores the four delimiters, then builds every
 * quoted string once as prefix, raw name and suffix. The getters return those cached strings
 * unchanged. Since only the constructor writes them, the quoted names stay consistent for the
 * lifetime of an instance.
 */
using NHibernate;
using System.Data.SqlClient;
namespace MelvoZa.Data.DataTables
{
  public class TABLE_fileN_requestInfo
  {
    /// <summary>
    /// The delimiters are single chars, so each side of a name gets exactly one character; a
    /// delimiter longer than one character cannot be expressed with these fields.
    /// </summary>
    private char _tablePrefix;
    private char _tableSuffix;
    private char _fieldPrefix;
    private char _fieldSuffix;
    /// <summary>
    /// Raw name. Field initializers like this run before the constructor body, so the value is
    /// already set when the constructor reads it.
    /// </summary>
    private string TABLE_NAME = "fileN_requestInfo";
    private string _TABLE_NAME_QUOTED;
    public string TABLE_NAME_QUOTED
    {
      get { return _TABLE_NAME_QUOTED; }
    }
    private string FIELD_id = "id";
    private string _FIELD_id_QUOTED;
    public string FIELD_id_QUOTED
    {
      get { return _FIELD_id_QUOTED; }
    }
    /// <summary>
    /// procIncId has the same raw name in another table of this document. With equal delimiters
    /// both quoted strings are identical, so a query touching both tables has to qualify the column
    /// with each table's quoted name.
    /// </summary>
    private string FIELD_procIncId = "procIncId";
    private string _FIELD_procIncId_QUOTED;
    public string FIELD_procIncId_QUOTED
    {
      get { return _FIELD_procIncId_QUOTED; }
    }
    private string FIELD_fileId = "fileId";
    private string _FIELD_fileId_QUOTED;
    public string FIELD_fileId_QUOTED
    {
      get { return _FIELD_fileId_QUOTED; }
    }
    private string FIELD_fileNo = "fileNo";
    private string _FIELD_fileNo_QUOTED;
    public string FIELD_fileNo_QUOTED
    {
      get { return _FIELD_fileNo_QUOTED; }
    }
    private string FIELD_fileName = "fileName";
    private string _FIELD_fileName_QUOTED;
    public string FIELD_fileName_QUOTED
    {
      get { return _FIELD_fileName_QUOTED; }
    }
    /// <summary>
    /// secretGrade and fileContentSecretGrade are separate columns with separate quoted strings.
    /// Choosing the wrong getter still yields a valid, but different, column.
    /// </summary>
    private string FIELD_secretGrade = "secretGrade";
    private string _FIELD_secretGrade_QUOTED;
    public string FIELD_secretGrade_QUOTED
    {
      get { return _FIELD_secretGrade_QUOTED; }
    }
    private string FIELD_versionNo = "versionNo";
    private string _FIELD_versionNo_QUOTED;
    public string FIELD_versionNo_QUOTED
    {
      get { return _FIELD_versionNo_QUOTED; }
    }
    private string FIELD_recensionNo = "recensionNo";
    private string _FIELD_recensionNo_QUOTED;
    public string FIELD_recensionNo_QUOTED
    {
      get { return _FIELD_recensionNo_QUOTED; }
    }
    private string FIELD_replaceFileNo = "replaceFileNo";
    private string _FIELD_replaceFileNo_QUOTED;
    public string FIELD_replaceFileNo_QUOTED
    {
      get { return _FIELD_replaceFileNo_QUOTED; }
    }
    private string FIELD_fileCategory = "fileCategory";
    private string _FIELD_fileCategory_QUOTED;
    public string FIELD_fileCategory_QUOTED
    {
      get { return _FIELD_fileCategory_QUOTED; }
    }
    private string FIELD_influence = "influence";
    private string _FIELD_influence_QUOTED;
    public string FIELD_influence_QUOTED
    {
      get { return _FIELD_influence_QUOTED; }
    }
    /// <summary>
    /// The start and end columns are quoted independently; this class only names them and does
    /// nothing to relate or check their values.
    /// </summary>
    private string FIELD_efficientDateTimeStart = "efficientDateTimeStart";
    private string _FIELD_efficientDateTimeStart_QUOTED;
    public string FIELD_efficientDateTimeStart_QUOTED
    {
      get { return _FIELD_efficientDateTimeStart_QUOTED; }
    }
    private string FIELD_efficientDateTimeEnd = "efficientDateTimeEnd";
    private string _FIELD_efficientDateTimeEnd_QUOTED;
    public string FIELD_efficientDateTimeEnd_QUOTED
    {
      get { return _FIELD_efficientDateTimeEnd_QUOTED; }
    }
    private string FIELD_fileContentSecretGrade = "fileContentSecretGrade";
    private string _FIELD_fileContentSecretGrade_QUOTED;
    public string FIELD_fileContentSecretGrade_QUOTED
    {
      get { return _FIELD_fileContentSecretGrade_QUOTED; }
    }
    private string FIELD_cause = "cause";
    private string _FIELD_cause_QUOTED;
    public string FIELD_cause_QUOTED
    {
      get { return _FIELD_cause_QUOTED; }
    }
    private string FIELD_summary = "summary";
    private string _FIELD_summary_QUOTED;
    public string FIELD_summary_QUOTED
    {
      get { return _FIELD_summary_QUOTED; }
    }
    private string FIELD_causeDesc = "causeDesc";
    private string _FIELD_causeDesc_QUOTED;
    public string FIELD_causeDesc_QUOTED
    {
      get { return _FIELD_causeDesc_QUOTED; }
    }
    private string FIELD_referenceResource = "referenceResource";
    private string _FIELD_referenceResource_QUOTED;
    public string FIELD_referenceResource_QUOTED
    {
      get { return _FIELD_referenceResource_QUOTED; }
    }
    private string FIELD_aim = "aim";
    private string _FIELD_aim_QUOTED;
    public string FIELD_aim_QUOTED
    {
      get { return _FIELD_aim_QUOTED; }
    }
    private string FIELD_standard = "standard";
    private string _FIELD_standard_QUOTED;
    public string FIELD_standard_QUOTED
    {
      get { return _FIELD_standard_QUOTED; }
    }
    private string FIELD_scope = "scope";
    private string _FIELD_scope_QUOTED;
    public string FIELD_scope_QUOTED
    {
      get { return _FIELD_scope_QUOTED; }
    }
    private string FIELD_responsibility = "responsibility";
    private string _FIELD_responsibility_QUOTED;
    public string FIELD_responsibility_QUOTED
    {
      get { return _FIELD_responsibility_QUOTED; }
    }
    /// <summary>
    /// requestUserId and requestUserDeptId differ only in their middle text, so both the raw names
    /// and the getters have to be kept paired correctly when editing.
    /// </summary>
    private string FIELD_requestUserId = "requestUserId";
    private string _FIELD_requestUserId_QUOTED;
    public string FIELD_requestUserId_QUOTED
    {
      get { return _FIELD_requestUserId_QUOTED; }
    }
    private string FIELD_requestUserDeptId = "requestUserDeptId";
    private string _FIELD_requestUserDeptId_QUOTED;
    public string FIELD_requestUserDeptId_QUOTED
    {
      get { return _FIELD_requestUserDeptId_QUOTED; }
    }
    private string FIELD_endorseUserName = "endorseUserName";
    private string _FIELD_endorseUserName_QUOTED;
    public string FIELD_endorseUserName_QUOTED
    {
      get { return _FIELD_endorseUserName_QUOTED; }
    }
    private string FIELD_proofUserName = "proofUserName";
    private string _FIELD_proofUserName_QUOTED;
    public string FIELD_proofUserName_QUOTED
    {
      get { return _FIELD_proofUserName_QUOTED; }
    }
    private string FIELD_insertDateTime = "insertDateTime";
    private string _FIELD_insertDateTime_QUOTED;
    public string FIELD_insertDateTime_QUOTED
    {
      get { return _FIELD_insertDateTime_QUOTED; }
    }
    /// <summary>
    /// All twenty-seven quoted column fields are assigned here. If a line is missing, its getter
    /// returns null, and C# string concatenation turns that null into empty text, producing a blank
    /// name instead of an error.
    /// </summary>
    public TABLE_fileN_requestInfo(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix) { 
      _tablePrefix = tablePrefix;
      _tableSuffix = tableSuffix;
      _fieldPrefix = fieldPrefix;
      _fieldSuffix = fieldSuffix;
      // Worked example: with tablePrefix '"' and tableSuffix '"' the result is
      // "fileN_requestInfo"; with '[' and ']' it is [fileN_requestInfo].
      _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
      // From here on, the column delimiters are used instead of the table ones. With fieldPrefix
      // '[' and fieldSuffix ']', the value here is [id].
      _FIELD_id_QUOTED = _fieldPrefix + FIELD_id + _fieldSuffix;
      _FIELD_procIncId_QUOTED = _fieldPrefix + FIELD_procIncId + _fieldSuffix;
      _FIELD_fileId_QUOTED = _fieldPrefix + FIELD_fileId + _fieldSuffix;
      _FIELD_fileNo_QUOTED = _fieldPrefix + FIELD_fileNo + _fieldSuffix;
      _FIELD_fileName_QUOTED = _fieldPrefix + FIELD_fileName + _fieldSuffix;
      _FIELD_secretGrade_QUOTED = _fieldPrefix + FIELD_secretGrade + _fieldSuffix;
      _FIELD_versionNo_QUOTED = _fieldPrefix + FIELD_versionNo + _fieldSuffix;
      _FIELD_recensionNo_QUOTED = _fieldPrefix + FIELD_recensionNo + _fieldSuffix;
      _FIELD_replaceFileNo_QUOTED = _fieldPrefix + FIELD_replaceFileNo + _fieldSuffix;
      _FIELD_fileCategory_QUOTED = _fieldPrefix + FIELD_fileCategory + _fieldSuffix;
      _FIELD_influence_QUOTED = _fieldPrefix + FIELD_influence + _fieldSuffix;
      _FIELD_efficientDateTimeStart_QUOTED = _fieldPrefix + FIELD_efficientDateTimeStart + _fieldSuffix;
      _FIELD_efficientDateTimeEnd_QUOTED = _fieldPrefix + FIELD_efficientDateTimeEnd + _fieldSuffix;
      _FIELD_fileContentSecretGrade_QUOTED = _fieldPrefix + FIELD_fileContentSecretGrade + _fieldSuffix;
      _FIELD_cause_QUOTED = _fieldPrefix + FIELD_cause + _fieldSuffix;
      _FIELD_summary_QUOTED = _fieldPrefix + FIELD_summary + _fieldSuffix;
      _FIELD_causeDesc_QUOTED = _fieldPrefix + FIELD_causeDesc + _fieldSuffix;
      _FIELD_referenceResource_QUOTED = _fieldPrefix + FIELD_referenceResource + _fieldSuffix;
      _FIELD_aim_QUOTED = _fieldPrefix + FIELD_aim + _fieldSuffix;
      _FIELD_standard_QUOTED = _fieldPrefix + FIELD_standard + _fieldSuffix;
      _FIELD_scope_QUOTED = _fieldPrefix + FIELD_scope + _fieldSuffix;
      _FIELD_responsibility_QUOTED = _fieldPrefix + FIELD_responsibility + _fieldSuffix;
      _FIELD_requestUserId_QUOTED = _fieldPrefix + FIELD_requestUserId + _fieldSuffix;
      _FIELD_requestUserDeptId_QUOTED = _fieldPrefix + FIELD_requestUserDeptId + _fieldSuffix;
      _FIELD_endorseUserName_QUOTED = _fieldPrefix + FIELD_endorseUserName + _fieldSuffix;
      _FIELD_proofUserName_QUOTED = _fieldPrefix + FIELD_proofUserName + _fieldSuffix;
      // The order of these assignments does not matter, because each reads only a fixed raw name
      // and the two field delimiters.
      _FIELD_insertDateTime_QUOTED = _fieldPrefix + FIELD_insertDateTime + _fieldSuffix;
    }
  }
}
