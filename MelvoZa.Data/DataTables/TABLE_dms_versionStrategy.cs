/*
 * Holds the name of one table and its thirteen column names, and hands each out already wrapped in
 * delimiter characters chosen by the caller, so query text can be built without repeating quoting
 * rules. The constructor stores the four delimiter chars and builds every quoted string once. Each
 * public property then returns its cached value. The backing fields are assigned only in the
 * constructor, so an instance keeps its delimiters for its whole life, and a different quoting
 * style needs a new instance.
 */
using NHibernate;
using System.Data.SqlClient;
namespace MelvoZa.Data.DataTables
{
  public class TABLE_dms_versionStrategy
  {
    /// <summary>
    /// Table delimiters and column delimiters are kept as separate pairs, so a table name and its
    /// columns can be wrapped in different characters. These four values are copied from the
    /// constructor arguments and read only there.
    /// </summary>
    private char _tablePrefix;
    private char _tableSuffix;
    private char _fieldPrefix;
    private char _fieldSuffix;
    /// <summary>
    /// Raw, unquoted table name. It is an instance field, and its initializer runs before the
    /// constructor body, which is why the constructor can already read it.
    /// </summary>
    private string TABLE_NAME = "dms_versionStrategy";
    private string _TABLE_NAME_QUOTED;
    /// <summary>
    /// Table name with the table delimiters around it; for example, '[' and ']' give
    /// [dms_versionStrategy].
    /// </summary>
    public string TABLE_NAME_QUOTED
    {
      get { return _TABLE_NAME_QUOTED; }
    }
    private string FIELD_folder_id = "folder_id";
    private string _FIELD_folder_id_QUOTED;
    public string FIELD_folder_id_QUOTED
    {
      get { return _FIELD_folder_id_QUOTED; }
    }
    private string FIELD_strategy_needApprove = "strategy_needApprove";
    private string _FIELD_strategy_needApprove_QUOTED;
    public string FIELD_strategy_needApprove_QUOTED
    {
      get { return _FIELD_strategy_needApprove_QUOTED; }
    }
    private string FIELD_strategy_verType = "strategy_verType";
    private string _FIELD_strategy_verType_QUOTED;
    public string FIELD_strategy_verType_QUOTED
    {
      get { return _FIELD_strategy_verType_QUOTED; }
    }
    private string FIELD_strategy_mainVerCount = "strategy_mainVerCount";
    private string _FIELD_strategy_mainVerCount_QUOTED;
    public string FIELD_strategy_mainVerCount_QUOTED
    {
      get { return _FIELD_strategy_mainVerCount_QUOTED; }
    }
    private string FIELD_strategy_subVerCount = "strategy_subVerCount";
    private string _FIELD_strategy_subVerCount_QUOTED;
    public string FIELD_strategy_subVerCount_QUOTED
    {
      get { return _FIELD_strategy_subVerCount_QUOTED; }
    }
    private string FIELD_strategy_enableMetaVer = "strategy_enableMetaVer";
    private string _FIELD_strategy_enableMetaVer_QUOTED;
    public string FIELD_strategy_enableMetaVer_QUOTED
    {
      get { return _FIELD_strategy_enableMetaVer_QUOTED; }
    }
    private string FIELD_strategy_checkoutManual = "strategy_checkoutManual";
    private string _FIELD_strategy_checkoutManual_QUOTED;
    public string FIELD_strategy_checkoutManual_QUOTED
    {
      get { return _FIELD_strategy_checkoutManual_QUOTED; }
    }
    private string FIELD_strategy_autoDelSubVer = "strategy_autoDelSubVer";
    private string _FIELD_strategy_autoDelSubVer_QUOTED;
    public string FIELD_strategy_autoDelSubVer_QUOTED
    {
      get { return _FIELD_strategy_autoDelSubVer_QUOTED; }
    }
    private string FIELD_strategy_autoDelVer = "strategy_autoDelVer";
    private string _FIELD_strategy_autoDelVer_QUOTED;
    public string FIELD_strategy_autoDelVer_QUOTED
    {
      get { return _FIELD_strategy_autoDelVer_QUOTED; }
    }
    private string FIELD_strategy_autoPubNewFile = "strategy_autoPubNewFile";
    private string _FIELD_strategy_autoPubNewFile_QUOTED;
    public string FIELD_strategy_autoPubNewFile_QUOTED
    {
      get { return _FIELD_strategy_autoPubNewFile_QUOTED; }
    }
    private string FIELD_strategy_autoDelOldVers = "strategy_autoDelOldVers";
    private string _FIELD_strategy_autoDelOldVers_QUOTED;
    public string FIELD_strategy_autoDelOldVers_QUOTED
    {
      get { return _FIELD_strategy_autoDelOldVers_QUOTED; }
    }
    /// <summary>
    /// The raw column text is emitted exactly as written between the delimiters, so this spelling
    /// has to match the database column as it stands.
    /// </summary>
    private string FIELD_strategy_versionOverlaylMode = "strategy_versionOverlaylMode";
    private string _FIELD_strategy_versionOverlaylMode_QUOTED;
    public string FIELD_strategy_versionOverlaylMode_QUOTED
    {
      get { return _FIELD_strategy_versionOverlaylMode_QUOTED; }
    }
    private string FIELD_strategy_enableSubVer = "strategy_enableSubVer";
    private string _FIELD_strategy_enableSubVer_QUOTED;
    public string FIELD_strategy_enableSubVer_QUOTED
    {
      get { return _FIELD_strategy_enableSubVer_QUOTED; }
    }
    /// <summary>
    /// Each quoted value is char + string + char. Because the first + has a string on its right, C#
    /// joins the parts as text. Adding the two chars to each other first would instead sum their
    /// numeric codes.
    /// </summary>
    public TABLE_dms_versionStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix) { 
      _tablePrefix = tablePrefix;
      _tableSuffix = tableSuffix;
      _fieldPrefix = fieldPrefix;
      _fieldSuffix = fieldSuffix;
      // With tablePrefix '[' and tableSuffix ']': '[' + "dms_versionStrategy" gives
      // "[dms_versionStrategy", then + ']' gives "[dms_versionStrategy]".
      _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
      _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
      _FIELD_strategy_needApprove_QUOTED = _fieldPrefix + FIELD_strategy_needApprove + _fieldSuffix;
      _FIELD_strategy_verType_QUOTED = _fieldPrefix + FIELD_strategy_verType + _fieldSuffix;
      _FIELD_strategy_mainVerCount_QUOTED = _fieldPrefix + FIELD_strategy_mainVerCount + _fieldSuffix;
      _FIELD_strategy_subVerCount_QUOTED = _fieldPrefix + FIELD_strategy_subVerCount + _fieldSuffix;
      _FIELD_strategy_enableMetaVer_QUOTED = _fieldPrefix + FIELD_strategy_enableMetaVer + _fieldSuffix;
      _FIELD_strategy_checkoutManual_QUOTED = _fieldPrefix + FIELD_strategy_checkoutManual + _fieldSuffix;
      _FIELD_strategy_autoDelSubVer_QUOTED = _fieldPrefix + FIELD_strategy_autoDelSubVer + _fieldSuffix;
      _FIELD_strategy_autoDelVer_QUOTED = _fieldPrefix + FIELD_strategy_autoDelVer + _fieldSuffix;
      _FIELD_strategy_autoPubNewFile_QUOTED = _fieldPrefix + FIELD_strategy_autoPubNewFile + _fieldSuffix;
      _FIELD_strategy_autoDelOldVers_QUOTED = _fieldPrefix + FIELD_strategy_autoDelOldVers + _fieldSuffix;
      _FIELD_strategy_versionOverlaylMode_QUOTED = _fieldPrefix + FIELD_strategy_versionOverlaylMode + _fieldSuffix;
      // A new column needs a raw field, a backing field, a getter and one line here. Without the
      // line here, its getter would return null.
      _FIELD_strategy_enableSubVer_QUOTED = _fieldPrefix + FIELD_strategy_enableSubVer + _fieldSuffix;
    }
  }
}
