/*
 * Produces delimited names for the dms_indexfilecontent table and its six columns, file_id plus
 * the index_ columns for state, time, store name, site and count. The constructor wraps the table
 * name in the table character pair and each column in the field pair, once per instance. The
 * read-only properties then return the stored strings, which cannot change afterwards. The columns
 * match the dms_indexfile class name for name.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_indexfilecontent 的摘要说明
	/// </summary>
	public class TABLE_dms_indexfilecontent
    {
       
        /// <summary>
        /// Delimiters are single chars, so each wrapped name is exactly two characters longer than
        /// its raw name.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string TABLE_NAME
        {
            get
            {
                return "dms_indexfilecontent";
            }
        }
	/// <summary>
	/// Assigned only in the constructor; reading it is just a field read.
	/// </summary>
	private String _TABLE_NAME_QUOTED;
	public string TABLE_NAME_QUOTED
        { 
           get
                {
                    return _TABLE_NAME_QUOTED;
                }
        }
	/// <summary>
	/// With equal delimiters this yields the same string as the file_id property in the
	/// dms_indexfile class.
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
	private String FIELD_index_state = @"index_state";
	private String _FIELD_index_state_QUOTED;
	public string FIELD_index_state_QUOTED
        { 
           get
                {
                    return _FIELD_index_state_QUOTED;
                }
        }
	private String FIELD_index_time = @"index_time";
	private String _FIELD_index_time_QUOTED;
	public string FIELD_index_time_QUOTED
        { 
           get
                {
                    return _FIELD_index_time_QUOTED;
                }
        }
	private String FIELD_index_storename = @"index_storename";
	private String _FIELD_index_storename_QUOTED;
	public string FIELD_index_storename_QUOTED
        { 
           get
                {
                    return _FIELD_index_storename_QUOTED;
                }
        }
	private String FIELD_index_site = @"index_site";
	private String _FIELD_index_site_QUOTED;
	public string FIELD_index_site_QUOTED
        { 
           get
                {
                    return _FIELD_index_site_QUOTED;
                }
        }
	/// <summary>
	/// Example: with '"' as both field delimiters the matching property returns "index_count".
	/// </summary>
	private String FIELD_index_count = @"index_count";
	private String _FIELD_index_count_QUOTED;
	public string FIELD_index_count_QUOTED
        { 
           get
                {
                    return _FIELD_index_count_QUOTED;
                }
        }
    /// <summary>
    /// No setter exists for the delimiters, so a different quoting style requires a new instance.
    /// </summary>
    public TABLE_dms_indexfilecontent(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// The table name uses the table pair; swapping in the field pair would still compile but change
// how the table is delimited.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
_FIELD_file_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_id + this._fieldSuffix.ToString();
_FIELD_index_state_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_state + this._fieldSuffix.ToString();
_FIELD_index_time_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_time + this._fieldSuffix.ToString();
_FIELD_index_storename_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_storename + this._fieldSuffix.ToString();
_FIELD_index_site_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_site + this._fieldSuffix.ToString();
// Raw names come from field initializers that have already run, so each concatenation here sees
// the full name.
_FIELD_index_count_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_count + this._fieldSuffix.ToString();
    }
    }

}
