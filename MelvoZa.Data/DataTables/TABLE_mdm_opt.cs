/*
 * Wraps the mdm_opt table name and its five column names in delimiters chosen by the caller. This
 * happens once at construction, and read-only properties expose the results for SQL assembled
 * elsewhere.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_mdm_opt
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// These names mix upper and lower case, as in OptID and OptNameEN. Quoting them with the
		/// database's identifier delimiters keeps that case on databases that fold unquoted
		/// identifiers.
		/// </summary>
		private string TABLE_NAME = "mdm_opt";
		private string FIELD_OptID = "OptID";
		private string FIELD_OptNameEN = "OptNameEN";
		private string FIELD_OptNameCN = "OptNameCN";
		private string FIELD_IsSensitive = "IsSensitive";
		private string FIELD_Category = "Category";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_OptID_QUOTED;
		public string FIELD_OptID_QUOTED
		{
			get { return _FIELD_OptID_QUOTED; }
		}

		private string _FIELD_OptNameEN_QUOTED;
		public string FIELD_OptNameEN_QUOTED
		{
			get { return _FIELD_OptNameEN_QUOTED; }
		}

		private string _FIELD_OptNameCN_QUOTED;
		public string FIELD_OptNameCN_QUOTED
		{
			get { return _FIELD_OptNameCN_QUOTED; }
		}

		private string _FIELD_IsSensitive_QUOTED;
		public string FIELD_IsSensitive_QUOTED
		{
			get { return _FIELD_IsSensitive_QUOTED; }
		}

		private string _FIELD_Category_QUOTED;
		public string FIELD_Category_QUOTED
		{
			get { return _FIELD_Category_QUOTED; }
		}

		/// <summary>
		/// With '[' and ']' for all four delimiters, TABLE_NAME_QUOTED is [mdm_opt] and
		/// FIELD_IsSensitive_QUOTED is [IsSensitive]. The chars are joined as text because the
		/// middle operand is a string.
		/// </summary>
		public TABLE_mdm_opt(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			this._FIELD_OptID_QUOTED = _fieldPrefix + this.FIELD_OptID + _fieldSuffix;
			this._FIELD_OptNameEN_QUOTED = _fieldPrefix + this.FIELD_OptNameEN + _fieldSuffix;
			this._FIELD_OptNameCN_QUOTED = _fieldPrefix + this.FIELD_OptNameCN + _fieldSuffix;
			this._FIELD_IsSensitive_QUOTED = _fieldPrefix + this.FIELD_IsSensitive + _fieldSuffix;
			// This is the only constructor and it sets every property, so no instance exposes a
			// null quoted name.
			this._FIELD_Category_QUOTED = _fieldPrefix + this.FIELD_Category + _fieldSuffix;
		}
	}
}
