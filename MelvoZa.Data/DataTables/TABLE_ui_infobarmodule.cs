/*
 * Turns the ui_infobarmodule table name and five column names into delimited strings, and caches
 * each in a private field behind a read-only property. The table takes the table delimiter pair
 * and the columns take the field pair. All concatenation happens once in the constructor, which
 * relies on field initializers having set the bare names first.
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
    /// 數據表 [ui_infobarmodule] 的數據訪問類
    /// </summary>
    public class TABLE_ui_infobarmodule
    {

    		#region Table

    		char _tablePrefix;
    		char _tableSuffix;
    		char _fieldPrefix;
    		char _fieldSuffix;

    		public TABLE_ui_infobarmodule(
    			char tablePrefix, char tableSuffix, 
    			char fieldPrefix, char fieldSuffix
    		){
    			this._tablePrefix = tablePrefix;
    			this._tableSuffix = tableSuffix;
    			this._fieldPrefix = fieldPrefix;
    			this._fieldSuffix = fieldSuffix;

    			// In C#, char plus string is text concatenation, not numeric addition, so with '['
    			// and ']' this yields "[ui_infobarmodule]".
    			this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix ;

    			this._FIELD_id_QUOTED = this._fieldPrefix + FIELD_id + this._fieldSuffix ;
    			this._FIELD_modulename_QUOTED = this._fieldPrefix + FIELD_modulename + this._fieldSuffix ;
    			this._FIELD_infobarid_QUOTED = this._fieldPrefix + FIELD_infobarid + this._fieldSuffix ;
    			this._FIELD_isshow_QUOTED = this._fieldPrefix + FIELD_isshow + this._fieldSuffix ;
    			this._FIELD_remark_QUOTED = this._fieldPrefix + FIELD_remark + this._fieldSuffix ;
    		}

    		string TABLE_NAME { get { return "ui_infobarmodule"; } }

    		string _TABLE_NAME_QUOTED;
    		public string TABLE_NAME_QUOTED
    		{
    			get { return _TABLE_NAME_QUOTED; }
    		}

    		#endregion

    		#region Field

    		/// <summary>
    		/// Four of these column names, id, infobarid, isshow and remark, are spelled the same
    		/// as in TABLE_ui_inforbarentity. Each class still quotes its own copy with its own
    		/// delimiters.
    		/// </summary>
    		string FIELD_id = "id";
    		string FIELD_modulename = "modulename";
    		string FIELD_infobarid = "infobarid";
    		string FIELD_isshow = "isshow";
    		string FIELD_remark = "remark";

    		string _FIELD_id_QUOTED;
    		public string FIELD_id_QUOTED
    		{
    			get { return _FIELD_id_QUOTED; }
    		}

    		string _FIELD_modulename_QUOTED;
    		public string FIELD_modulename_QUOTED
    		{
    			get { return _FIELD_modulename_QUOTED; }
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
