/*
 * Builds delimited names for the dms_indexsite table and its six columns: site_id, instance_id,
 * site_url, site_ismaster, parentsite_id and site_state. The constructor wraps the table name in
 * one character pair and every column in another, storing each result once. The read-only
 * properties return those strings unchanged. site_id and instance_id also appear in the
 * dms_indexcore and dms_iconType classes, where equal delimiters produce the same text.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_indexsite 的摘要说明
	/// </summary>
	public class TABLE_dms_indexsite
    {
       
        /// <summary>
        /// Table and field delimiters are independent, so the table and its columns can be quoted
        /// differently.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string TABLE_NAME
        {
            get
            {
                return "dms_indexsite";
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
	/// Same raw name as in the dms_indexcore class; the delimited strings are identical when the
	/// field pairs match.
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
	private String FIELD_instance_id = @"instance_id";
	private String _FIELD_instance_id_QUOTED;
	public string FIELD_instance_id_QUOTED
        { 
           get
                {
                    return _FIELD_instance_id_QUOTED;
                }
        }
	private String FIELD_site_url = @"site_url";
	private String _FIELD_site_url_QUOTED;
	public string FIELD_site_url_QUOTED
        { 
           get
                {
                    return _FIELD_site_url_QUOTED;
                }
        }
	private String FIELD_site_ismaster = @"site_ismaster";
	private String _FIELD_site_ismaster_QUOTED;
	public string FIELD_site_ismaster_QUOTED
        { 
           get
                {
                    return _FIELD_site_ismaster_QUOTED;
                }
        }
	/// <summary>
	/// Raw names are assigned by initializers before the constructor body, which is what lets the
	/// concatenations below read them.
	/// </summary>
	private String FIELD_parentsite_id = @"parentsite_id";
	private String _FIELD_parentsite_id_QUOTED;
	public string FIELD_parentsite_id_QUOTED
        { 
           get
                {
                    return _FIELD_parentsite_id_QUOTED;
                }
        }
	private String FIELD_site_state = @"site_state";
	private String _FIELD_site_state_QUOTED;
	public string FIELD_site_state_QUOTED
        { 
           get
                {
                    return _FIELD_site_state_QUOTED;
                }
        }
    /// <summary>
    /// Example: with '"' as both field delimiters, parentsite_id (13 characters) becomes
    /// "parentsite_id" (15).
    /// </summary>
    public TABLE_dms_indexsite(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// The only line using the table pair.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
_FIELD_site_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_site_id + this._fieldSuffix.ToString();
_FIELD_instance_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_instance_id + this._fieldSuffix.ToString();
_FIELD_site_url_QUOTED = this._fieldPrefix.ToString() + this.FIELD_site_url + this._fieldSuffix.ToString();
_FIELD_site_ismaster_QUOTED = this._fieldPrefix.ToString() + this.FIELD_site_ismaster + this._fieldSuffix.ToString();
_FIELD_parentsite_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_parentsite_id + this._fieldSuffix.ToString();
// Every property reads a value set in this constructor, so all names are available once it
// returns.
_FIELD_site_state_QUOTED = this._fieldPrefix.ToString() + this.FIELD_site_state + this._fieldSuffix.ToString();
    }
    }

}
