/*
 * Turns the fixed names of the dms_installationLog table and its seven columns into delimited
 * strings for SQL text. Those columns are installid, strategyid, user_account, ipAddress,
 * updateTime, updateState and remarks. The constructor receives a character pair for the table and
 * one for columns, concatenates each pair around its raw name, and stores the results in private
 * fields. The public properties only read those fields, so the quoting chosen at construction
 * holds for the instance's lifetime.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_installationLog 的摘要说明
	/// </summary>
	public class TABLE_dms_installationLog
    {
       
        /// <summary>
        /// Delimiter placed before the table name.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        /// <summary>
        /// Delimiter placed before each column name.
        /// </summary>
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Literal table name, wrapped unchanged, so its mixed case appears verbatim in the quoted
        /// form.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_installationLog";
            }
        }
	/// <summary>
	/// Set once in the constructor; there is no setter.
	/// </summary>
	private String _TABLE_NAME_QUOTED;
	public string TABLE_NAME_QUOTED
        { 
           get
                {
                    return _TABLE_NAME_QUOTED;
                }
        }
	private String FIELD_installid = @"installid";
	private String _FIELD_installid_QUOTED;
	public string FIELD_installid_QUOTED
        { 
           get
                {
                    return _FIELD_installid_QUOTED;
                }
        }
	private String FIELD_strategyid = @"strategyid";
	private String _FIELD_strategyid_QUOTED;
	public string FIELD_strategyid_QUOTED
        { 
           get
                {
                    return _FIELD_strategyid_QUOTED;
                }
        }
	private String FIELD_user_account = @"user_account";
	private String _FIELD_user_account_QUOTED;
	public string FIELD_user_account_QUOTED
        { 
           get
                {
                    return _FIELD_user_account_QUOTED;
                }
        }
	/// <summary>
	/// Mixed-case column names such as ipAddress keep their case inside the delimiters.
	/// </summary>
	private String FIELD_ipAddress = @"ipAddress";
	private String _FIELD_ipAddress_QUOTED;
	public string FIELD_ipAddress_QUOTED
        { 
           get
                {
                    return _FIELD_ipAddress_QUOTED;
                }
        }
	private String FIELD_updateTime = @"updateTime";
	private String _FIELD_updateTime_QUOTED;
	public string FIELD_updateTime_QUOTED
        { 
           get
                {
                    return _FIELD_updateTime_QUOTED;
                }
        }
	private String FIELD_updateState = @"updateState";
	private String _FIELD_updateState_QUOTED;
	public string FIELD_updateState_QUOTED
        { 
           get
                {
                    return _FIELD_updateState_QUOTED;
                }
        }
	private String FIELD_remarks = @"remarks";
	private String _FIELD_remarks_QUOTED;
	public string FIELD_remarks_QUOTED
        { 
           get
                {
                    return _FIELD_remarks_QUOTED;
                }
        }
    /// <summary>
    /// Each char becomes one character, e.g. remarks (7 characters) with '[' and ']' becomes
    /// [remarks] (9).
    /// </summary>
    public TABLE_dms_installationLog(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// The table name takes the table pair; the column lines that follow take the field pair.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
_FIELD_installid_QUOTED = this._fieldPrefix.ToString() + this.FIELD_installid + this._fieldSuffix.ToString();
_FIELD_strategyid_QUOTED = this._fieldPrefix.ToString() + this.FIELD_strategyid + this._fieldSuffix.ToString();
_FIELD_user_account_QUOTED = this._fieldPrefix.ToString() + this.FIELD_user_account + this._fieldSuffix.ToString();
_FIELD_ipAddress_QUOTED = this._fieldPrefix.ToString() + this.FIELD_ipAddress + this._fieldSuffix.ToString();
_FIELD_updateTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_updateTime + this._fieldSuffix.ToString();
_FIELD_updateState_QUOTED = this._fieldPrefix.ToString() + this.FIELD_updateState + this._fieldSuffix.ToString();
// A column property without a matching assignment here would return null.
_FIELD_remarks_QUOTED = this._fieldPrefix.ToString() + this.FIELD_remarks + this._fieldSuffix.ToString();
    }
    }

}
