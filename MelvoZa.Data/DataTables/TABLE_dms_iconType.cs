/*
 * Produces delimited names for the dms_iconType table and its three columns, instance_id, iconType
 * and ModifiedTimestamp. The constructor wraps the table name in one character pair and each
 * column in another, then stores the results that the read-only properties return unchanged.
 */
using System;
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_iconType 的摘要说明
	/// </summary>
	public class TABLE_dms_iconType
    {
       
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string TABLE_NAME
        {
            get
            {
                return "dms_iconType";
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
	private String FIELD_instance_id = @"instance_id";
	private String _FIELD_instance_id_QUOTED;
	public string FIELD_instance_id_QUOTED
        { 
           get
                {
                    return _FIELD_instance_id_QUOTED;
                }
        }
	/// <summary>
	/// The mixed-case column name is kept exactly as written; the delimiters are added around it.
	/// </summary>
	private String FIELD_iconType = @"iconType";
	private String _FIELD_iconType_QUOTED;
	public string FIELD_iconType_QUOTED
        { 
           get
                {
                    return _FIELD_iconType_QUOTED;
                }
        }
	private String FIELD_ModifiedTimestamp = @"ModifiedTimestamp";
	private String _FIELD_ModifiedTimestamp_QUOTED;
	/// <summary>
	/// Example: with field delimiters '[' and ']' this gives [ModifiedTimestamp].
	/// </summary>
	public string FIELD_ModifiedTimestamp_QUOTED
        { 
           get
                {
                    return _FIELD_ModifiedTimestamp_QUOTED;
                }
        }
    /// <summary>
    /// Nothing can change the quoted names after this runs, so a different delimiter style needs a
    /// new instance.
    /// </summary>
    public TABLE_dms_iconType(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
    {
        this._tablePrefix = tablePrefix; 
        this._tableSuffix = tableSuffix;
        this._fieldPrefix = fieldPrefix;
        this._fieldSuffix = fieldSuffix;
_TABLE_NAME_QUOTED = this._tablePrefix.ToString()+ this.TABLE_NAME + this._tableSuffix.ToString();
// instance_id is also declared in the dms_indexsite class; with the same field pair both produce
// the same string.
_FIELD_instance_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_instance_id + this._fieldSuffix.ToString();
_FIELD_iconType_QUOTED = this._fieldPrefix.ToString() + this.FIELD_iconType + this._fieldSuffix.ToString();
_FIELD_ModifiedTimestamp_QUOTED = this._fieldPrefix.ToString() + this.FIELD_ModifiedTimestamp + this._fieldSuffix.ToString();
    }
    }

}
