/*
 * Provides delimited names for the dms_indexfile table and its six columns: file_id plus five
 * index_ columns for state, time, store name, site and count. The constructor wraps the table name
 * in the table character pair and each column in the field pair, then stores the results. The
 * read-only properties return them unchanged, and because the column set repeats in the
 * dms_indexfilecontent class, equal delimiters give both classes the same column strings.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_indexfile 的摘要说明
	/// </summary>
	public class TABLE_dms_indexfile
    {
       
        /// <summary>
        /// Table and column names are delimited by independent pairs supplied to the constructor.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Literal name wrapped unchanged; it is the only part that differs from the
        /// dms_indexfilecontent class's table string.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_indexfile";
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
	private String FIELD_file_id = @"file_id";
	private String _FIELD_file_id_QUOTED;
	public string FIELD_file_id_QUOTED
        { 
           get
                {
                    return _FIELD_file_id_QUOTED;
                }
        }
	/// <summary>
	/// The same index_ column names appear in the file-content and folder classes; the quoted text
	/// is identical across them, so only the table string tells them apart.
	/// </summary>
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
    /// Each delimiter becomes a one-character string, e.g. index_site (10 characters) with '[' and
    /// ']' becomes [index_site] (12).
    /// </summary>
    public TABLE_dms_indexfile(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// Table pair here, field pair on every following line.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
_FIELD_file_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_id + this._fieldSuffix.ToString();
_FIELD_index_state_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_state + this._fieldSuffix.ToString();
_FIELD_index_time_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_time + this._fieldSuffix.ToString();
_FIELD_index_storename_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_storename + this._fieldSuffix.ToString();
_FIELD_index_site_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_site + this._fieldSuffix.ToString();
// A column property whose assignment is missing from this constructor would return null.
_FIELD_index_count_QUOTED = this._fieldPrefix.ToString() + this.FIELD_index_count + this._fieldSuffix.ToString();
    }
    }

}
