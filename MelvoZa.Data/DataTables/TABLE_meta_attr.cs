/*
 * Holds the meta_attr table name and eight column names. When constructed with a table delimiter
 * pair and a field delimiter pair, it caches each name wrapped in the matching pair. Callers then
 * read the get-only properties to splice quoted identifiers into SQL text; the class itself runs
 * no queries.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_meta_attr
	{
		/// <summary>
		/// Only the constructor reads these delimiters, and the quoted strings derived from them
		/// are cached, not recomputed.
		/// </summary>
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// Field initializers set these raw names before the constructor body runs, which is why
		/// the constructor can read them.
		/// </summary>
		private string TABLE_NAME = "meta_attr";
		private string FIELD_attr_id = "attr_id";
		private string FIELD_type_id = "type_id";
		private string FIELD_attr_type = "attr_type";
		private string FIELD_attr_name = "attr_name";
		private string FIELD_attr_code = "attr_code";
		private string FIELD_attr_remark = "attr_remark";
		private string FIELD_attr_access = "attr_access";
		private string FIELD_attr_sortOrder = "attr_sortOrder";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_attr_id_QUOTED;
		public string FIELD_attr_id_QUOTED
		{
			get { return _FIELD_attr_id_QUOTED; }
		}

		private string _FIELD_type_id_QUOTED;
		public string FIELD_type_id_QUOTED
		{
			get { return _FIELD_type_id_QUOTED; }
		}

		private string _FIELD_attr_type_QUOTED;
		public string FIELD_attr_type_QUOTED
		{
			get { return _FIELD_attr_type_QUOTED; }
		}

		private string _FIELD_attr_name_QUOTED;
		public string FIELD_attr_name_QUOTED
		{
			get { return _FIELD_attr_name_QUOTED; }
		}

		private string _FIELD_attr_code_QUOTED;
		public string FIELD_attr_code_QUOTED
		{
			get { return _FIELD_attr_code_QUOTED; }
		}

		private string _FIELD_attr_remark_QUOTED;
		public string FIELD_attr_remark_QUOTED
		{
			get { return _FIELD_attr_remark_QUOTED; }
		}

		private string _FIELD_attr_access_QUOTED;
		public string FIELD_attr_access_QUOTED
		{
			get { return _FIELD_attr_access_QUOTED; }
		}

		private string _FIELD_attr_sortOrder_QUOTED;
		public string FIELD_attr_sortOrder_QUOTED
		{
			get { return _FIELD_attr_sortOrder_QUOTED; }
		}

		/// <summary>
		/// With the table pair '`','`' and the field pair '"','"', TABLE_NAME_QUOTED is `meta_attr`
		/// and FIELD_attr_sortOrder_QUOTED is "attr_sortOrder". A char cannot be empty, so quoting
		/// cannot be omitted; '\0' would insert a NUL character.
		/// </summary>
		public TABLE_meta_attr(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			this._FIELD_attr_id_QUOTED = _fieldPrefix + this.FIELD_attr_id + _fieldSuffix;
			this._FIELD_type_id_QUOTED = _fieldPrefix + this.FIELD_type_id + _fieldSuffix;
			this._FIELD_attr_type_QUOTED = _fieldPrefix + this.FIELD_attr_type + _fieldSuffix;
			this._FIELD_attr_name_QUOTED = _fieldPrefix + this.FIELD_attr_name + _fieldSuffix;
			this._FIELD_attr_code_QUOTED = _fieldPrefix + this.FIELD_attr_code + _fieldSuffix;
			this._FIELD_attr_remark_QUOTED = _fieldPrefix + this.FIELD_attr_remark + _fieldSuffix;
			this._FIELD_attr_access_QUOTED = _fieldPrefix + this.FIELD_attr_access + _fieldSuffix;
			// The order of these assignments does not matter, since each one depends only on the
			// field delimiters and a single raw name.
			this._FIELD_attr_sortOrder_QUOTED = _fieldPrefix + this.FIELD_attr_sortOrder + _fieldSuffix;
		}
	}
}
