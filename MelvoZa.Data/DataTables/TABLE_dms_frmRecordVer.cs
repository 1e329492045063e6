/*
 * Builds the delimited table and column names for dms_frmRecordVer that SQL text can embed
 * directly. The constructor takes one character pair for the table name and another for the
 * fourteen column names. It wraps each fixed raw name in its pair once and stores the result. The
 * public read-only properties then only hand back those stored strings. Raw names stay private, so
 * callers can reach only the delimited forms, and since nothing reassigns them later, one instance
 * keeps the same quoting for its whole life.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_frmRecordVer 的摘要说明
	/// </summary>
	public class TABLE_dms_frmRecordVer
    {
       
        /// <summary>
        /// Character put before the table name; table and column names take separate pairs so each
        /// can be delimited differently.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        /// <summary>
        /// Character put before each column name, paired with _fieldSuffix below.
        /// </summary>
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Raw table name is wrapped unchanged, so its exact spelling and case appear inside the
        /// quoted form.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_frmRecordVer";
            }
        }
	/// <summary>
	/// Set once in the constructor and never reassigned, as there is no setter.
	/// </summary>
	private String _TABLE_NAME_QUOTED;
	/// <summary>
	/// Example: built with '[' and ']' this returns [dms_frmRecordVer]; with a backtick on both
	/// sides it returns `dms_frmRecordVer`.
	/// </summary>
	public string TABLE_NAME_QUOTED
        { 
           get
                {
                    return _TABLE_NAME_QUOTED;
                }
        }
	/// <summary>
	/// Raw column names are field initializers, which run before the constructor body, so they
	/// already hold their text when it concatenates them; if one were assigned only after that
	/// step, C# would concatenate the null as empty and the quoted form would hold just the two
	/// delimiters.
	/// </summary>
	private String FIELD_file_verId = @"file_verId";
	private String _FIELD_file_verId_QUOTED;
	/// <summary>
	/// Returns the delimited name, e.g. "file_verId" when both field delimiters are the
	/// double-quote character.
	/// </summary>
	public string FIELD_file_verId_QUOTED
        { 
           get
                {
                    return _FIELD_file_verId_QUOTED;
                }
        }
	/// <summary>
	/// Several of the index table classes also declare a file_id column; with equal delimiters they
	/// all return identical text, so this string alone does not show which table it belongs to.
	/// </summary>
	private String FIELD_file_id = @"file_id";
	private String _FIELD_file_id_QUOTED;
	public string FIELD_file_id_QUOTED
        { 
           get
                {
                    return _FIELD_file_id_QUOTED;
                }
        }
	private String FIELD_file_verNum = @"file_verNum";
	private String _FIELD_file_verNum_QUOTED;
	public string FIELD_file_verNum_QUOTED
        { 
           get
                {
                    return _FIELD_file_verNum_QUOTED;
                }
        }
	private String FIELD_file_subVerNum = @"file_subVerNum";
	private String _FIELD_file_subVerNum_QUOTED;
	public string FIELD_file_subVerNum_QUOTED
        { 
           get
                {
                    return _FIELD_file_subVerNum_QUOTED;
                }
        }
	private String FIELD_dir_id = @"dir_id";
	private String _FIELD_dir_id_QUOTED;
	public string FIELD_dir_id_QUOTED
        { 
           get
                {
                    return _FIELD_dir_id_QUOTED;
                }
        }
	private String FIELD_file_verCode = @"file_verCode";
	private String _FIELD_file_verCode_QUOTED;
	public string FIELD_file_verCode_QUOTED
        { 
           get
                {
                    return _FIELD_file_verCode_QUOTED;
                }
        }
	private String FIELD_file_remark = @"file_remark";
	private String _FIELD_file_remark_QUOTED;
	public string FIELD_file_remark_QUOTED
        { 
           get
                {
                    return _FIELD_file_remark_QUOTED;
                }
        }
	private String FIELD_file_size = @"file_size";
	private String _FIELD_file_size_QUOTED;
	public string FIELD_file_size_QUOTED
        { 
           get
                {
                    return _FIELD_file_size_QUOTED;
                }
        }
	private String FIELD_file_updateType = @"file_updateType";
	private String _FIELD_file_updateType_QUOTED;
	public string FIELD_file_updateType_QUOTED
        { 
           get
                {
                    return _FIELD_file_updateType_QUOTED;
                }
        }
	private String FIELD_file_createType = @"file_createType";
	private String _FIELD_file_createType_QUOTED;
	public string FIELD_file_createType_QUOTED
        { 
           get
                {
                    return _FIELD_file_createType_QUOTED;
                }
        }
	private String FIELD_file_createTime = @"file_createTime";
	private String _FIELD_file_createTime_QUOTED;
	public string FIELD_file_createTime_QUOTED
        { 
           get
                {
                    return _FIELD_file_createTime_QUOTED;
                }
        }
	private String FIELD_file_createOperator = @"file_createOperator";
	private String _FIELD_file_createOperator_QUOTED;
	public string FIELD_file_createOperator_QUOTED
        { 
           get
                {
                    return _FIELD_file_createOperator_QUOTED;
                }
        }
	private String FIELD_file_verName = @"file_verName";
	private String _FIELD_file_verName_QUOTED;
	public string FIELD_file_verName_QUOTED
        { 
           get
                {
                    return _FIELD_file_verName_QUOTED;
                }
        }
	private String FIELD_file_verExtName = @"file_verExtName";
	private String _FIELD_file_verExtName_QUOTED;
	public string FIELD_file_verExtName_QUOTED
        { 
           get
                {
                    return _FIELD_file_verExtName_QUOTED;
                }
        }
    /// <summary>
    /// Each char becomes a one-character string, so every quoted name is its raw name plus exactly
    /// two characters, e.g. file_id (7 characters) becomes [file_id] (9).
    /// </summary>
    public TABLE_dms_frmRecordVer(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// The table name takes the table pair, not the field pair; swapping them would still compile but
// delimit the table like a column.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
// Every column is wrapped the same way with the field pair; a new column needs its raw field,
// backing field, property and an assignment here, or its property returns null.
_FIELD_file_verId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_verId + this._fieldSuffix.ToString();
_FIELD_file_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_id + this._fieldSuffix.ToString();
_FIELD_file_verNum_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_verNum + this._fieldSuffix.ToString();
_FIELD_file_subVerNum_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_subVerNum + this._fieldSuffix.ToString();
_FIELD_dir_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_dir_id + this._fieldSuffix.ToString();
_FIELD_file_verCode_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_verCode + this._fieldSuffix.ToString();
_FIELD_file_remark_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_remark + this._fieldSuffix.ToString();
_FIELD_file_size_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_size + this._fieldSuffix.ToString();
_FIELD_file_updateType_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_updateType + this._fieldSuffix.ToString();
_FIELD_file_createType_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_createType + this._fieldSuffix.ToString();
_FIELD_file_createTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_createTime + this._fieldSuffix.ToString();
_FIELD_file_createOperator_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_createOperator + this._fieldSuffix.ToString();
_FIELD_file_verName_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_verName + this._fieldSuffix.ToString();
// Every property reads a value assigned in this constructor, so the object yields complete names
// only once the constructor has returned.
_FIELD_file_verExtName_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_verExtName + this._fieldSuffix.ToString();
    }
    }

}
