/*
 * Holds delimited forms of the ui_quicknavigation table name and eight column names. All are
 * computed in the constructor from table and field delimiter characters supplied by the caller,
 * then returned unchanged by read-only properties. Field initializers set the bare names before
 * the constructor body runs, so each concatenation finds its name already in place.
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
    /// 數據表 [ui_quicknavigation] 的數據訪問類
    /// </summary>
    public class TABLE_ui_quicknavigation
    {

    		#region Table

    		char _tablePrefix;
    		char _tableSuffix;
    		char _fieldPrefix;
    		char _fieldSuffix;

    		public TABLE_ui_quicknavigation(
    			char tablePrefix, char tableSuffix, 
    			char fieldPrefix, char fieldSuffix
    		){
    			this._tablePrefix = tablePrefix;
    			this._tableSuffix = tableSuffix;
    			this._fieldPrefix = fieldPrefix;
    			this._fieldSuffix = fieldSuffix;

    			// With '`' on both sides the result is "`ui_quicknavigation`". The table pair is
    			// used only here; the eight columns below use the field pair.
    			this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix ;

    			// These eight column names match eight of the nine in TABLE_ui_subnavigation,
    			// which adds nav_className. Each class builds its own strings, so identical names
    			// still depend on each instance's delimiters.
    			this._FIELD_nav_id_QUOTED = this._fieldPrefix + FIELD_nav_id + this._fieldSuffix ;
    			this._FIELD_nav_route_QUOTED = this._fieldPrefix + FIELD_nav_route + this._fieldSuffix ;
    			this._FIELD_nav_moduleId_QUOTED = this._fieldPrefix + FIELD_nav_moduleId + this._fieldSuffix ;
    			this._FIELD_nav_title_QUOTED = this._fieldPrefix + FIELD_nav_title + this._fieldSuffix ;
    			this._FIELD_nav_hash_QUOTED = this._fieldPrefix + FIELD_nav_hash + this._fieldSuffix ;
    			this._FIELD_nav_nav_QUOTED = this._fieldPrefix + FIELD_nav_nav + this._fieldSuffix ;
    			this._FIELD_nav_activity_QUOTED = this._fieldPrefix + FIELD_nav_activity + this._fieldSuffix ;
    			this._FIELD_nav_sort_QUOTED = this._fieldPrefix + FIELD_nav_sort + this._fieldSuffix ;
    		}

    		string TABLE_NAME { get { return "ui_quicknavigation"; } }

    		string _TABLE_NAME_QUOTED;
    		public string TABLE_NAME_QUOTED
    		{
    			get { return _TABLE_NAME_QUOTED; }
    		}

    		#endregion

    		#region Field

    		string FIELD_nav_id = "nav_id";
    		string FIELD_nav_route = "nav_route";
    		string FIELD_nav_moduleId = "nav_moduleId";
    		string FIELD_nav_title = "nav_title";
    		string FIELD_nav_hash = "nav_hash";
    		string FIELD_nav_nav = "nav_nav";
    		string FIELD_nav_activity = "nav_activity";
    		string FIELD_nav_sort = "nav_sort";

    		string _FIELD_nav_id_QUOTED;
    		public string FIELD_nav_id_QUOTED
    		{
    			get { return _FIELD_nav_id_QUOTED; }
    		}

    		string _FIELD_nav_route_QUOTED;
    		public string FIELD_nav_route_QUOTED
    		{
    			get { return _FIELD_nav_route_QUOTED; }
    		}

    		string _FIELD_nav_moduleId_QUOTED;
    		public string FIELD_nav_moduleId_QUOTED
    		{
    			get { return _FIELD_nav_moduleId_QUOTED; }
    		}

    		string _FIELD_nav_title_QUOTED;
    		public string FIELD_nav_title_QUOTED
    		{
    			get { return _FIELD_nav_title_QUOTED; }
    		}

    		string _FIELD_nav_hash_QUOTED;
    		public string FIELD_nav_hash_QUOTED
    		{
    			get { return _FIELD_nav_hash_QUOTED; }
    		}

    		string _FIELD_nav_nav_QUOTED;
    		public string FIELD_nav_nav_QUOTED
    		{
    			get { return _FIELD_nav_nav_QUOTED; }
    		}

    		string _FIELD_nav_activity_QUOTED;
    		public string FIELD_nav_activity_QUOTED
    		{
    			get { return _FIELD_nav_activity_QUOTED; }
    		}

    		/// <summary>
    		/// This is the last of the eight cached columns; with '[' and ']' as field delimiters
    		/// it returns "[nav_sort]".
    		/// </summary>
    		string _FIELD_nav_sort_QUOTED;
    		public string FIELD_nav_sort_QUOTED
    		{
    			get { return _FIELD_nav_sort_QUOTED; }
    		}

    		#endregion
    }
}
