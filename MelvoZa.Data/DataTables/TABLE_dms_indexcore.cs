/*
 * Supplies delimited names for the dms_indexcore table and its five columns, core_id, core_name,
 * core_maxcount, core_state and site_id. The constructor wraps the table name in the table
 * character pair and each column in the field pair once. The read-only properties return those
 * stored strings for the life of the instance.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_indexcore 的摘要说明
	/// </summary>
	public class TABLE_dms_indexcore
    {
       
        /// <summary>
        /// Table delimiter pair; kept separate from the field pair used for the columns.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string TABLE_NAME
        {
            get
            {
                return "dms_indexcore";
            }
        }
	private String _TABLE_NAME_QUOTED;
	public string TABLE_NAME_QUOTED
        { 
           get
                {
                    return _TABLE_NAME_QUOTED;
                }
        }
	private String FIELD_core_id = @"core_id";
	private String _FIELD_core_id_QUOTED;
	public string FIELD_core_id_QUOTED
        { 
           get
                {
                    return _FIELD_core_id_QUOTED;
                }
        }
	private String FIELD_core_name = @"core_name";
	private String _FIELD_core_name_QUOTED;
	public string FIELD_core_name_QUOTED
        { 
           get
                {
                    return _FIELD_core_name_QUOTED;
                }
        }
	private String FIELD_core_maxcount = @"core_maxcount";
	private String _FIELD_core_maxcount_QUOTED;
	public string FIELD_core_maxcount_QUOTED
        { 
           get
                {
                    return _FIELD_core_maxcount_QUOTED;
                }
        }
	private String FIELD_core_state = @"core_state";
	private String _FIELD_core_state_QUOTED;
	public string FIELD_core_state_QUOTED
        { 
           get
                {
                    return _FIELD_core_state_QUOTED;
                }
        }
	/// <summary>
	/// site_id is also declared in the dms_indexsite class; with the same field delimiters both
	/// classes produce identical text.
	/// </summary>
	private String FIELD_site_id = @"site_id";
	private String _FIELD_site_id_QUOTED;
	public string FIELD_site_id_QUOTED
        { 
           get
                {
                    return _FIELD_site_id_QUOTED;
                }
        }
    /// <summary>
    /// Example: with '[' and ']' for both pairs, the table becomes [dms_indexcore] and
    /// core_maxcount becomes [core_maxcount].
    /// </summary>
    public TABLE_dms_indexcore(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// The raw names were set by field initializers before this body, so each concatenation already
// sees the full name.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
_FIELD_core_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_core_id + this._fieldSuffix.ToString();
_FIELD_core_name_QUOTED = this._fieldPrefix.ToString() + this.FIELD_core_name + this._fieldSuffix.ToString();
_FIELD_core_maxcount_QUOTED = this._fieldPrefix.ToString() + this.FIELD_core_maxcount + this._fieldSuffix.ToString();
_FIELD_core_state_QUOTED = this._fieldPrefix.ToString() + this.FIELD_core_state + this._fieldSuffix.ToString();
_FIELD_site_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_site_id + this._fieldSuffix.ToString();
    }
    }

}
