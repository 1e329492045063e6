/*
 * Turns the fixed names of the dms_indexServer table and its ten server_ columns into delimited
 * strings for building SQL. Callers choose a character pair for the table and another for columns
 * when constructing an instance. The constructor then concatenates prefix, raw name and suffix for
 * each name and keeps the results in private backing fields. The public properties only read those
 * fields, so the delimiters cannot change afterwards, and the undelimited names are never exposed.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_indexServer 的摘要说明
	/// </summary>
	public class TABLE_dms_indexServer
    {
       
        /// <summary>
        /// Table and field delimiters are stored apart, so the table can use, for example, brackets
        /// while columns use double quotes.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Literal table name, wrapped without any change to spelling or case.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_indexServer";
            }
        }
	/// <summary>
	/// Holds the table name wrapped in the table pair; it is assigned only in the constructor.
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
	/// Raw names are set by field initializers before the constructor body runs, which is why the
	/// concatenations there can read them.
	/// </summary>
	private String FIELD_server_id = @"server_id";
	private String _FIELD_server_id_QUOTED;
	public string FIELD_server_id_QUOTED
        { 
           get
                {
                    return _FIELD_server_id_QUOTED;
                }
        }
	private String FIELD_server_tryNum = @"server_tryNum";
	private String _FIELD_server_tryNum_QUOTED;
	public string FIELD_server_tryNum_QUOTED
        { 
           get
                {
                    return _FIELD_server_tryNum_QUOTED;
                }
        }
	private String FIELD_server_enable = @"server_enable";
	private String _FIELD_server_enable_QUOTED;
	public string FIELD_server_enable_QUOTED
        { 
           get
                {
                    return _FIELD_server_enable_QUOTED;
                }
        }
	/// <summary>
	/// Example: with '"' as both field delimiters the matching property returns "server_ip", the
	/// raw name plus two characters.
	/// </summary>
	private String FIELD_server_ip = @"server_ip";
	private String _FIELD_server_ip_QUOTED;
	public string FIELD_server_ip_QUOTED
        { 
           get
                {
                    return _FIELD_server_ip_QUOTED;
                }
        }
	private String FIELD_server_port = @"server_port";
	private String _FIELD_server_port_QUOTED;
	public string FIELD_server_port_QUOTED
        { 
           get
                {
                    return _FIELD_server_port_QUOTED;
                }
        }
	private String FIELD_server_status = @"server_status";
	private String _FIELD_server_status_QUOTED;
	public string FIELD_server_status_QUOTED
        { 
           get
                {
                    return _FIELD_server_status_QUOTED;
                }
        }
	private String FIELD_server_order = @"server_order";
	private String _FIELD_server_order_QUOTED;
	public string FIELD_server_order_QUOTED
        { 
           get
                {
                    return _FIELD_server_order_QUOTED;
                }
        }
	private String FIELD_server_errTime = @"server_errTime";
	private String _FIELD_server_errTime_QUOTED;
	public string FIELD_server_errTime_QUOTED
        { 
           get
                {
                    return _FIELD_server_errTime_QUOTED;
                }
        }
	private String FIELD_server_errMsg = @"server_errMsg";
	private String _FIELD_server_errMsg_QUOTED;
	public string FIELD_server_errMsg_QUOTED
        { 
           get
                {
                    return _FIELD_server_errMsg_QUOTED;
                }
        }
	private String FIELD_server_remark = @"server_remark";
	private String _FIELD_server_remark_QUOTED;
	public string FIELD_server_remark_QUOTED
        { 
           get
                {
                    return _FIELD_server_remark_QUOTED;
                }
        }
    /// <summary>
    /// Each delimiter is a single char, so every name gains exactly one character at each end; a
    /// multi-character delimiter cannot be passed here.
    /// </summary>
    public TABLE_dms_indexServer(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
// Uses the table pair; every line after it uses the field pair.
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
// Column assignments follow the declaration order above; their order among themselves does not
// matter, as each reads only its own raw name and the two field delimiters.
_FIELD_server_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_id + this._fieldSuffix.ToString();
_FIELD_server_tryNum_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_tryNum + this._fieldSuffix.ToString();
_FIELD_server_enable_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_enable + this._fieldSuffix.ToString();
_FIELD_server_ip_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_ip + this._fieldSuffix.ToString();
_FIELD_server_port_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_port + this._fieldSuffix.ToString();
_FIELD_server_status_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_status + this._fieldSuffix.ToString();
_FIELD_server_order_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_order + this._fieldSuffix.ToString();
_FIELD_server_errTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_errTime + this._fieldSuffix.ToString();
_FIELD_server_errMsg_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_errMsg + this._fieldSuffix.ToString();
// A column added to the class without an assignment here would make its property return null.
_FIELD_server_remark_QUOTED = this._fieldPrefix.ToString() + this.FIELD_server_remark + this._fieldSuffix.ToString();
    }
    }

}
