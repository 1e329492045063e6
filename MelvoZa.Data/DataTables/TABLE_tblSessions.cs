/*
 * Wraps the tblSessions table name and its ten column names in delimiter characters chosen by the
 * caller, and exposes each result as a read-only string. The constructor does all of the work.
 * Field initializers have already set the bare names when its body runs, and it joins prefix, name
 * and suffix once per name. Tables and columns get separate delimiter pairs, so the two can be
 * quoted differently. After construction the instance holds only fixed strings, and each public
 * getter returns its cached value.
 */
using System;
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
    /// 數據表 [tblSessions] 的數據訪問類
    /// </summary>
    public class TABLE_tblSessions
    {

    		#region Table

    		/// <summary>
    		/// Only the constructor below reads these four delimiters, so assigning them later
    		/// would leave every cached quoted name unchanged.
    		/// </summary>
    		char _tablePrefix;
    		char _tableSuffix;
    		char _fieldPrefix;
    		char _fieldSuffix;

    		public TABLE_tblSessions(
    			char tablePrefix, char tableSuffix, 
    			char fieldPrefix, char fieldSuffix
    		){
    			this._tablePrefix = tablePrefix;
    			this._tableSuffix = tableSuffix;
    			this._fieldPrefix = fieldPrefix;
    			this._fieldSuffix = fieldSuffix;

    			// The first + has a char on the left and a string on the right, so C# joins text
    			// instead of adding numbers; with '[' and ']' this gives "[tblSessions]".
    			this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix ;

    			// FIELD_SessionId already holds "SessionId" here because instance field
    			// initializers run before the constructor body; with '`' for both field delimiters
    			// the result is "`SessionId`".
    			this._FIELD_SessionId_QUOTED = this._fieldPrefix + FIELD_SessionId + this._fieldSuffix ;
    			this._FIELD_ApplicationName_QUOTED = this._fieldPrefix + FIELD_ApplicationName + this._fieldSuffix ;
    			this._FIELD_Created_QUOTED = this._fieldPrefix + FIELD_Created + this._fieldSuffix ;
    			this._FIELD_Expires_QUOTED = this._fieldPrefix + FIELD_Expires + this._fieldSuffix ;
    			this._FIELD_LockDate_QUOTED = this._fieldPrefix + FIELD_LockDate + this._fieldSuffix ;
    			this._FIELD_LockId_QUOTED = this._fieldPrefix + FIELD_LockId + this._fieldSuffix ;
    			this._FIELD_Timeout_QUOTED = this._fieldPrefix + FIELD_Timeout + this._fieldSuffix ;
    			this._FIELD_Locked_QUOTED = this._fieldPrefix + FIELD_Locked + this._fieldSuffix ;
    			this._FIELD_SessionItems_QUOTED = this._fieldPrefix + FIELD_SessionItems + this._fieldSuffix ;
    			this._FIELD_Flags_QUOTED = this._fieldPrefix + FIELD_Flags + this._fieldSuffix ;
    		}

    		string TABLE_NAME { get { return "tblSessions"; } }

    		string _TABLE_NAME_QUOTED;
    		public string TABLE_NAME_QUOTED
    		{
    			get { return _TABLE_NAME_QUOTED; }
    		}

    		#endregion

    		#region Field

    		/// <summary>
    		/// These bare column names are private. A null in any of them would concatenate as an
    		/// empty string, leaving only the two delimiters in the quoted value.
    		/// </summary>
    		string FIELD_SessionId = "SessionId";
    		string FIELD_ApplicationName = "ApplicationName";
    		string FIELD_Created = "Created";
    		string FIELD_Expires = "Expires";
    		string FIELD_LockDate = "LockDate";
    		string FIELD_LockId = "LockId";
    		string FIELD_Timeout = "Timeout";
    		string FIELD_Locked = "Locked";
    		string FIELD_SessionItems = "SessionItems";
    		string FIELD_Flags = "Flags";

    		string _FIELD_SessionId_QUOTED;
    		public string FIELD_SessionId_QUOTED
    		{
    			get { return _FIELD_SessionId_QUOTED; }
    		}

    		string _FIELD_ApplicationName_QUOTED;
    		public string FIELD_ApplicationName_QUOTED
    		{
    			get { return _FIELD_ApplicationName_QUOTED; }
    		}

    		string _FIELD_Created_QUOTED;
    		public string FIELD_Created_QUOTED
    		{
    			get { return _FIELD_Created_QUOTED; }
    		}

    		string _FIELD_Expires_QUOTED;
    		public string FIELD_Expires_QUOTED
    		{
    			get { return _FIELD_Expires_QUOTED; }
    		}

    		string _FIELD_LockDate_QUOTED;
    		public string FIELD_LockDate_QUOTED
    		{
    			get { return _FIELD_LockDate_QUOTED; }
    		}

    		string _FIELD_LockId_QUOTED;
    		public string FIELD_LockId_QUOTED
    		{
    			get { return _FIELD_LockId_QUOTED; }
    		}

    		string _FIELD_Timeout_QUOTED;
    		public string FIELD_Timeout_QUOTED
    		{
    			get { return _FIELD_Timeout_QUOTED; }
    		}

    		string _FIELD_Locked_QUOTED;
    		public string FIELD_Locked_QUOTED
    		{
    			get { return _FIELD_Locked_QUOTED; }
    		}

    		string _FIELD_SessionItems_QUOTED;
    		public string FIELD_SessionItems_QUOTED
    		{
    			get { return _FIELD_SessionItems_QUOTED; }
    		}

    		string _FIELD_Flags_QUOTED;
    		public string FIELD_Flags_QUOTED
    		{
    			get { return _FIELD_Flags_QUOTED; }
    		}

    		#endregion
    }
}
