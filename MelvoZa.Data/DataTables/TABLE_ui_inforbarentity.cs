/*
 * Produces delimited versions of the ui_inforbarentity table name and its five column names. All
 * six strings are computed once in the constructor from the caller's table and field delimiter
 * characters, then returned unchanged through read-only properties. The bare names come from field
 * initializers and a private getter, and both are available before the constructor body uses them.
 */
using System.Data.Common;
using NHibernate;
using MelvoZa;
using MelvoZa.LogAnalysis;
using MelvoZa.Data;
using MelvoZa.Data.DataTables;
using Newtonsoft.Json;

namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// 數據表 [ui_inforbarentity] 的數據訪問類
    /// </summary>
    public class TABLE_ui_inforbarentity
    {

    		#region Table

    		char _tablePrefix;
    		char _tableSuffix;
    		char _fieldPrefix;
    		char _fieldSuffix;

    		public TABLE_ui_inforbarentity(
    			char tablePrefix, char tableSuffix, 
    			char fieldPrefix, char fieldSuffix
    		){
    			this._tablePrefix = tablePrefix;
    			this._tableSuffix = tableSuffix;
    			this._fieldPrefix = fieldPrefix;
    			this._fieldSuffix = fieldSuffix;

    			// The table name is used exactly as spelled, ui_inforbarentity, giving
    			// "[ui_inforbarentity]" with '[' and ']'.
    			this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix ;

    			this._FIELD_id_QUOTED = this._fieldPrefix + FIELD_id + this._fieldSuffix ;
    			// Only this column differs from TABLE_ui_infobarmodule, which has modulename in
    			// its place; the other four quoted names are built the same way.
    			this._FIELD_entityname_QUOTED = this._fieldPrefix + FIELD_entityname + this._fieldSuffix ;
    			this._FIELD_infobarid_QUOTED = this._fieldPrefix + FIELD_infobarid + this._fieldSuffix ;
    			this._FIELD_isshow_QUOTED = this._fieldPrefix + FIELD_isshow + this._fieldSuffix ;
    			this._FIELD_remark_QUOTED = this._fieldPrefix + FIELD_remark + this._fieldSuffix ;
    		}

    		string TABLE_NAME { get { return "ui_inforbarentity"; } }

    		string _TABLE_NAME_QUOTED;
    		public string TABLE_NAME_QUOTED
    		{
    			get { return _TABLE_NAME_QUOTED; }
    		}

    		#endregion

    		#region Field

    		/// <summary>
    		/// These fields are private and never reassigned in this class, so the quoted values
    		/// stay in step with them for the instance's lifetime.
    		/// </summary>
    		string FIELD_id = "id";
    		string FIELD_entityname = "entityname";
    		string FIELD_infobarid = "infobarid";
    		string FIELD_isshow = "isshow";
    		string FIELD_remark = "remark";

    		string _FIELD_id_QUOTED;
    		public string FIELD_id_QUOTED
    		{
    			get { return _FIELD_id_QUOTED; }
    		}

    		string _FIELD_entityname_QUOTED;
    		public string FIELD_entityname_QUOTED
    		{
    			get { return _FIELD_entityname_QUOTED; }
    		}

    		string _FIELD_infobarid_QUOTED;
    		public string FIELD_infobarid_QUOTED
    		{
    			get { return _FIELD_infobarid_QUOTED; }
    		}

    		string _FIELD_isshow_QUOTED;
    		public string FIELD_isshow_QUOTED
    		{
    			get { return _FIELD_isshow_QUOTED; }
    		}

    		string _FIELD_remark_QUOTED;
    		public string FIELD_remark_QUOTED
    		{
    			get { return _FIELD_remark_QUOTED; }
    		}

    		#endregion
    }
}
