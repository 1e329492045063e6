/*
 * Supplies delimited names for the dms_indexfolder table and its six columns. These are folder_id
 * plus the same five index_ columns used by the file and file-content classes. The constructor
 * wraps the table name in the table character pair and each column in the field pair, stores the
 * results, and the read-only properties return them unchanged. Only the table string and the first
 * column differ from those classes, so equal delimiters give identical strings for the shared
 * columns.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_indexfolder 的摘要说明
	/// </summary>
	public class TABLE_dms_indexfolder
    {
       
        /// <summary>
        /// Table delimiters, applied only to the table name.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        /// <summary>
        /// Column delimiters, applied to all six columns.
        /// </summary>
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string TABLE_NAME
        {
            get
            {
                return "dms_indexfolder";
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
	/// <summary>
	/// folder_id stands where the file classes have file_id; the other five column names are
	/// shared.
	/// </summary>
	private String FIELD_folder_id = @"folder_id";
	private String _FIELD_folder_id_QUOTED;
	public string FIELD_folder_id_QUOTED
        { 
           get
                {
                    return _FIELD_folder_id_QUOTED;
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
    /// Example: with '[' and ']' for both pairs, the table becomes [dms_indexfolder] and folder_id
    /// becomes [folder_id].
    /// </summary>
    public TABLE_dms_indexfolder(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// Table pair first, then the field pair for each column; each line reads only its own raw name.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
_FIELD_folder_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_folder_id + this._fieldSuffix.ToString();
_FIELD_index_state_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_state + this._fieldSuffix.ToString();
_FIELD_index_time_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_time + this._fieldSuffix.ToString();
_FIELD_index_storename_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_storename + this._fieldSuffix.ToString();
_FIELD_index_site_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_site + this._fieldSuffix.ToString();
// A new column needs an assignment here as well as its fields and property, or its property
// returns null.
_FIELD_index_count_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_count + this._fieldSuffix.ToString();
    }
    }

}
