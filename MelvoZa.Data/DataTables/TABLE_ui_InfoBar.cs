/*
 * Builds delimited forms of the ui_InfoBar table name and of its ten column names from four
 * delimiter characters given to the constructor, then serves them through read-only properties.
 * Each quoted string is computed once, in the constructor, from a bare name that a field
 * initializer sets or that the private TABLE_NAME getter returns; nothing recomputes it later. The
 * table name uses the table delimiter pair and every column uses the field pair, so an instance
 * built with '[' ']' for tables and '`' '`' for columns mixes the two styles.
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
    /// 數據表 [ui_InfoBar] 的數據訪問類
    /// </summary>
    public class TABLE_ui_InfoBar
    {

    		#region Table

    		char _tablePrefix;
    		char _tableSuffix;
    		char _fieldPrefix;
    		char _fieldSuffix;

    		/// <summary>
    		/// Any char is accepted, including the same character for prefix and suffix; the pair
    		/// is stored as given.
    		/// </summary>
    		public TABLE_ui_InfoBar(
    			char tablePrefix, char tableSuffix, 
    			char fieldPrefix, char fieldSuffix
    		){
    			this._tablePrefix = tablePrefix;
    			this._tableSuffix = tableSuffix;
    			this._fieldPrefix = fieldPrefix;
    			this._fieldSuffix = fieldSuffix;

    			// The prefix char and the TABLE_NAME string concatenate as text, giving for
    			// example "[ui_InfoBar]"; since TABLE_NAME always returns the same literal, only
    			// the delimiters can change this result.
    			this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix ;

    			// Columns use the field delimiters, not the table ones. Each line needs the
    			// matching FIELD_ initializer to have run, and C# runs it before this body.
    			this._FIELD_infobar_id_QUOTED = this._fieldPrefix + FIELD_infobar_id + this._fieldSuffix ;
    			this._FIELD_infobar_title_QUOTED = this._fieldPrefix + FIELD_infobar_title + this._fieldSuffix ;
    			this._FIELD_infobar_name_QUOTED = this._fieldPrefix + FIELD_infobar_name + this._fieldSuffix ;
    			this._FIELD_infobar_show_QUOTED = this._fieldPrefix + FIELD_infobar_show + this._fieldSuffix ;
    			this._FIELD_infobar_sort_QUOTED = this._fieldPrefix + FIELD_infobar_sort + this._fieldSuffix ;
    			this._FIELD_infobar_classname_QUOTED = this._fieldPrefix + FIELD_infobar_classname + this._fieldSuffix ;
    			this._FIELD_infobar_iscustom_QUOTED = this._fieldPrefix + FIELD_infobar_iscustom + this._fieldSuffix ;
    			this._FIELD_infobar_zhtw_QUOTED = this._fieldPrefix + FIELD_infobar_zhtw + this._fieldSuffix ;
    			this._FIELD_infobar_jp_QUOTED = this._fieldPrefix + FIELD_infobar_jp + this._fieldSuffix ;
    			this._FIELD_infobar_en_QUOTED = this._fieldPrefix + FIELD_infobar_en + this._fieldSuffix ;
    		}

    		string TABLE_NAME { get { return "ui_InfoBar"; } }

    		string _TABLE_NAME_QUOTED;
    		public string TABLE_NAME_QUOTED
    		{
    			get { return _TABLE_NAME_QUOTED; }
    		}

    		#endregion

    		#region Field

    		/// <summary>
    		/// The names are copied verbatim, including underscores and case, so each quoted value
    		/// differs from its bare name only by the two added characters.
    		/// </summary>
    		string FIELD_infobar_id = "infobar_id";
    		string FIELD_infobar_title = "infobar_title";
    		string FIELD_infobar_name = "infobar_name";
    		string FIELD_infobar_show = "infobar_show";
    		string FIELD_infobar_sort = "infobar_sort";
    		string FIELD_infobar_classname = "infobar_classname";
    		string FIELD_infobar_iscustom = "infobar_iscustom";
    		string FIELD_infobar_zhtw = "infobar_zhtw";
    		string FIELD_infobar_jp = "infobar_jp";
    		string FIELD_infobar_en = "infobar_en";

    		string _FIELD_infobar_id_QUOTED;
    		public string FIELD_infobar_id_QUOTED
    		{
    			get { return _FIELD_infobar_id_QUOTED; }
    		}

    		string _FIELD_infobar_title_QUOTED;
    		public string FIELD_infobar_title_QUOTED
    		{
    			get { return _FIELD_infobar_title_QUOTED; }
    		}

    		string _FIELD_infobar_name_QUOTED;
    		public string FIELD_infobar_name_QUOTED
    		{
    			get { return _FIELD_infobar_name_QUOTED; }
    		}

    		string _FIELD_infobar_show_QUOTED;
    		public string FIELD_infobar_show_QUOTED
    		{
    			get { return _FIELD_infobar_show_QUOTED; }
    		}

    		string _FIELD_infobar_sort_QUOTED;
    		public string FIELD_infobar_sort_QUOTED
    		{
    			get { return _FIELD_infobar_sort_QUOTED; }
    		}

    		string _FIELD_infobar_classname_QUOTED;
    		public string FIELD_infobar_classname_QUOTED
    		{
    			get { return _FIELD_infobar_classname_QUOTED; }
    		}

    		string _FIELD_infobar_iscustom_QUOTED;
    		public string FIELD_infobar_iscustom_QUOTED
    		{
    			get { return _FIELD_infobar_iscustom_QUOTED; }
    		}

    		string _FIELD_infobar_zhtw_QUOTED;
    		public string FIELD_infobar_zhtw_QUOTED
    		{
    			get { return _FIELD_infobar_zhtw_QUOTED; }
    		}

    		string _FIELD_infobar_jp_QUOTED;
    		public string FIELD_infobar_jp_QUOTED
    		{
    			get { return _FIELD_infobar_jp_QUOTED; }
    		}

    		string _FIELD_infobar_en_QUOTED;
    		public string FIELD_infobar_en_QUOTED
    		{
    			get { return _FIELD_infobar_en_QUOTED; }
    		}

    		#endregion
    }
}
