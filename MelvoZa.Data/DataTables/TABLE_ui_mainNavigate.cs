/*
 * Caches delimited forms of the ui_mainNavigate table name and of its seventeen column names, and
 * hands them out through read-only properties. The constructor receives separate delimiter pairs
 * for tables and columns, puts each pair around a bare name once, and stores the result; no getter
 * does more than return that string. The bare column names come from field initializers, which C#
 * runs before the constructor body, so every concatenation finds them set. Nothing recomputes the
 * cached values, so an instance's strings stay fixed for its lifetime.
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
    /// 數據表 [ui_mainNavigate] 的數據訪問類
    /// </summary>
    public class TABLE_ui_mainNavigate
    {

    		#region Table

    		/// <summary>
    		/// The delimiters are read only during construction; they stay in these fields, but no
    		/// member reads them afterwards.
    		/// </summary>
    		char _tablePrefix;
    		char _tableSuffix;
    		char _fieldPrefix;
    		char _fieldSuffix;

    		public TABLE_ui_mainNavigate(
    			char tablePrefix, char tableSuffix, 
    			char fieldPrefix, char fieldSuffix
    		){
    			this._tablePrefix = tablePrefix;
    			this._tableSuffix = tableSuffix;
    			this._fieldPrefix = fieldPrefix;
    			this._fieldSuffix = fieldSuffix;

    			// TABLE_NAME is a string, so this is text concatenation: with '"' on both sides
    			// the result is the table name enclosed in double quotes.
    			this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix ;

    			// Seventeen columns follow, in the same order as their bare-name initializers
    			// below. Adding a column needs a bare name, a cached field, a property and a line
    			// here; without the line here, the new property returns null.
    			this._FIELD_mNav_id_QUOTED = this._fieldPrefix + FIELD_mNav_id + this._fieldSuffix ;
    			// Text_zhcn and the three text_ columns lack the mNav_ prefix and differ in case,
    			// and the quoted strings keep each spelling exactly.
    			this._FIELD_Text_zhcn_QUOTED = this._fieldPrefix + FIELD_Text_zhcn + this._fieldSuffix ;
    			this._FIELD_mNav_icon_QUOTED = this._fieldPrefix + FIELD_mNav_icon + this._fieldSuffix ;
    			this._FIELD_mNav_route_QUOTED = this._fieldPrefix + FIELD_mNav_route + this._fieldSuffix ;
    			this._FIELD_mNav_hash_QUOTED = this._fieldPrefix + FIELD_mNav_hash + this._fieldSuffix ;
    			this._FIELD_mNav_moduleId_QUOTED = this._fieldPrefix + FIELD_mNav_moduleId + this._fieldSuffix ;
    			this._FIELD_mNav_nav_QUOTED = this._fieldPrefix + FIELD_mNav_nav + this._fieldSuffix ;
    			this._FIELD_mNav_active_QUOTED = this._fieldPrefix + FIELD_mNav_active + this._fieldSuffix ;
    			this._FIELD_mNav_isshow_QUOTED = this._fieldPrefix + FIELD_mNav_isshow + this._fieldSuffix ;
    			this._FIELD_mNav_sort_QUOTED = this._fieldPrefix + FIELD_mNav_sort + this._fieldSuffix ;
    			this._FIELD_mNav_isSystem_QUOTED = this._fieldPrefix + FIELD_mNav_isSystem + this._fieldSuffix ;
    			this._FIELD_text_en_QUOTED = this._fieldPrefix + FIELD_text_en + this._fieldSuffix ;
    			this._FIELD_text_jp_QUOTED = this._fieldPrefix + FIELD_text_jp + this._fieldSuffix ;
    			this._FIELD_text_zhtw_QUOTED = this._fieldPrefix + FIELD_text_zhtw + this._fieldSuffix ;
    			this._FIELD_mNav_remark_QUOTED = this._fieldPrefix + FIELD_mNav_remark + this._fieldSuffix ;
    			this._FIELD_mNav_Type_QUOTED = this._fieldPrefix + FIELD_mNav_Type + this._fieldSuffix ;
    			this._FIELD_mNav_Setting_QUOTED = this._fieldPrefix + FIELD_mNav_Setting + this._fieldSuffix ;
    		}

    		string TABLE_NAME { get { return "ui_mainNavigate"; } }

    		string _TABLE_NAME_QUOTED;
    		public string TABLE_NAME_QUOTED
    		{
    			get { return _TABLE_NAME_QUOTED; }
    		}

    		#endregion

    		#region Field

    		/// <summary>
    		/// The bare names are private instance fields, not constants, so each object carries
    		/// its own copy. A null one would leave its quoted value as just the two field
    		/// delimiters.
    		/// </summary>
    		string FIELD_mNav_id = "mNav_id";
    		string FIELD_Text_zhcn = "Text_zhcn";
    		string FIELD_mNav_icon = "mNav_icon";
    		string FIELD_mNav_route = "mNav_route";
    		string FIELD_mNav_hash = "mNav_hash";
    		string FIELD_mNav_moduleId = "mNav_moduleId";
    		string FIELD_mNav_nav = "mNav_nav";
    		string FIELD_mNav_active = "mNav_active";
    		string FIELD_mNav_isshow = "mNav_isshow";
    		string FIELD_mNav_sort = "mNav_sort";
    		string FIELD_mNav_isSystem = "mNav_isSystem";
    		string FIELD_text_en = "text_en";
    		string FIELD_text_jp = "text_jp";
    		string FIELD_text_zhtw = "text_zhtw";
    		string FIELD_mNav_remark = "mNav_remark";
    		string FIELD_mNav_Type = "mNav_Type";
    		string FIELD_mNav_Setting = "mNav_Setting";

    		/// <summary>
    		/// Each getter returns the string computed in the constructor. String concatenation
    		/// never yields null, so callers never see null for any of the seventeen listed
    		/// columns.
    		/// </summary>
    		string _FIELD_mNav_id_QUOTED;
    		public string FIELD_mNav_id_QUOTED
    		{
    			get { return _FIELD_mNav_id_QUOTED; }
    		}

    		string _FIELD_Text_zhcn_QUOTED;
    		public string FIELD_Text_zhcn_QUOTED
    		{
    			get { return _FIELD_Text_zhcn_QUOTED; }
    		}

    		string _FIELD_mNav_icon_QUOTED;
    		public string FIELD_mNav_icon_QUOTED
    		{
    			get { return _FIELD_mNav_icon_QUOTED; }
    		}

    		string _FIELD_mNav_route_QUOTED;
    		public string FIELD_mNav_route_QUOTED
    		{
    			get { return _FIELD_mNav_route_QUOTED; }
    		}

    		string _FIELD_mNav_hash_QUOTED;
    		public string FIELD_mNav_hash_QUOTED
    		{
    			get { return _FIELD_mNav_hash_QUOTED; }
    		}

    		string _FIELD_mNav_moduleId_QUOTED;
    		public string FIELD_mNav_moduleId_QUOTED
    		{
    			get { return _FIELD_mNav_moduleId_QUOTED; }
    		}

    		string _FIELD_mNav_nav_QUOTED;
    		public string FIELD_mNav_nav_QUOTED
    		{
    			get { return _FIELD_mNav_nav_QUOTED; }
    		}

    		string _FIELD_mNav_active_QUOTED;
    		public string FIELD_mNav_active_QUOTED
    		{
    			get { return _FIELD_mNav_active_QUOTED; }
    		}

    		string _FIELD_mNav_isshow_QUOTED;
    		public string FIELD_mNav_isshow_QUOTED
    		{
    			get { return _FIELD_mNav_isshow_QUOTED; }
    		}

    		string _FIELD_mNav_sort_QUOTED;
    		public string FIELD_mNav_sort_QUOTED
    		{
    			get { return _FIELD_mNav_sort_QUOTED; }
    		}

    		string _FIELD_mNav_isSystem_QUOTED;
    		public string FIELD_mNav_isSystem_QUOTED
    		{
    			get { return _FIELD_mNav_isSystem_QUOTED; }
    		}

    		string _FIELD_text_en_QUOTED;
    		public string FIELD_text_en_QUOTED
    		{
    			get { return _FIELD_text_en_QUOTED; }
    		}

    		string _FIELD_text_jp_QUOTED;
    		public string FIELD_text_jp_QUOTED
    		{
    			get { return _FIELD_text_jp_QUOTED; }
    		}

    		string _FIELD_text_zhtw_QUOTED;
    		public string FIELD_text_zhtw_QUOTED
    		{
    			get { return _FIELD_text_zhtw_QUOTED; }
    		}

    		string _FIELD_mNav_remark_QUOTED;
    		public string FIELD_mNav_remark_QUOTED
    		{
    			get { return _FIELD_mNav_remark_QUOTED; }
    		}

    		string _FIELD_mNav_Type_QUOTED;
    		public string FIELD_mNav_Type_QUOTED
    		{
    			get { return _FIELD_mNav_Type_QUOTED; }
    		}

    		/// <summary>
    		/// This is the last quoted column; with '[' and ']' as field delimiters it holds
    		/// "[mNav_Setting]".
    		/// </summary>
    		string _FIELD_mNav_Setting_QUOTED;
    		public string FIELD_mNav_Setting_QUOTED
    		{
    			get { return _FIELD_mNav_Setting_QUOTED; }
    		}

    		#endregion
    }
}
