/*
 * Holds the table name and twenty column names of fileU_requestInfo, and hands out each one
 * wrapped in delimiter characters chosen by the caller, ready to splice into SQL text. The
 * constructor takes one delimiter pair for the table and another for the columns, and builds every
 * quoted string once. The read-only properties then return those cached strings. The class runs no
 * queries, and a second quoting style needs a second instance.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_fileU_requestInfo
	{
		/// <summary>
		/// These are the delimiters as passed to the constructor. The table pair wraps only the
		/// table name, and the field pair wraps every column name.
		/// </summary>
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// These are the raw names as spelled in the database. Field initializers run before the
		/// constructor body, so these strings are already set when the constructor reads them.
		/// Editing one changes the matching quoted property for instances built afterwards.
		/// </summary>
		private string TABLE_NAME = "fileU_requestInfo";
		private string FIELD_id = "id";
		private string FIELD_procIncId = "procIncId";
		private string FIELD_fileId = "fileId";
		private string FIELD_fileNo = "fileNo";
		private string FIELD_fileName = "fileName";
		private string FIELD_secretGrade = "secretGrade";
		private string FIELD_versionNo = "versionNo";
		private string FIELD_influence = "influence";
		private string FIELD_efficientDateTimeStart = "efficientDateTimeStart";
		private string FIELD_efficientDateTimeEnd = "efficientDateTimeEnd";
		private string FIELD_cause = "cause";
		private string FIELD_summary = "summary";
		private string FIELD_causeDesc = "causeDesc";
		private string FIELD_referenceResource = "referenceResource";
		private string FIELD_standard = "standard";
		private string FIELD_endorseUserName = "endorseUserName";
		private string FIELD_proofUserName = "proofUserName";
		private string FIELD_insertDateTime = "insertDateTime";
		private string FIELD_recensionGrade = "recensionGrade";
		private string FIELD_recensionCategory = "recensionCategory";

		/// <summary>
		/// Each quoted backing field is assigned only in the constructor, and its property only
		/// returns it, so the value stays fixed for the life of the instance.
		/// </summary>
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_id_QUOTED;
		public string FIELD_id_QUOTED
		{
			get { return _FIELD_id_QUOTED; }
		}

		private string _FIELD_procIncId_QUOTED;
		public string FIELD_procIncId_QUOTED
		{
			get { return _FIELD_procIncId_QUOTED; }
		}

		private string _FIELD_fileId_QUOTED;
		public string FIELD_fileId_QUOTED
		{
			get { return _FIELD_fileId_QUOTED; }
		}

		private string _FIELD_fileNo_QUOTED;
		public string FIELD_fileNo_QUOTED
		{
			get { return _FIELD_fileNo_QUOTED; }
		}

		private string _FIELD_fileName_QUOTED;
		public string FIELD_fileName_QUOTED
		{
			get { return _FIELD_fileName_QUOTED; }
		}

		private string _FIELD_secretGrade_QUOTED;
		public string FIELD_secretGrade_QUOTED
		{
			get { return _FIELD_secretGrade_QUOTED; }
		}

		private string _FIELD_versionNo_QUOTED;
		public string FIELD_versionNo_QUOTED
		{
			get { return _FIELD_versionNo_QUOTED; }
		}

		private string _FIELD_influence_QUOTED;
		public string FIELD_influence_QUOTED
		{
			get { return _FIELD_influence_QUOTED; }
		}

		private string _FIELD_efficientDateTimeStart_QUOTED;
		public string FIELD_efficientDateTimeStart_QUOTED
		{
			get { return _FIELD_efficientDateTimeStart_QUOTED; }
		}

		private string _FIELD_efficientDateTimeEnd_QUOTED;
		public string FIELD_efficientDateTimeEnd_QUOTED
		{
			get { return _FIELD_efficientDateTimeEnd_QUOTED; }
		}

		private string _FIELD_cause_QUOTED;
		public string FIELD_cause_QUOTED
		{
			get { return _FIELD_cause_QUOTED; }
		}

		private string _FIELD_summary_QUOTED;
		public string FIELD_summary_QUOTED
		{
			get { return _FIELD_summary_QUOTED; }
		}

		private string _FIELD_causeDesc_QUOTED;
		public string FIELD_causeDesc_QUOTED
		{
			get { return _FIELD_causeDesc_QUOTED; }
		}

		private string _FIELD_referenceResource_QUOTED;
		public string FIELD_referenceResource_QUOTED
		{
			get { return _FIELD_referenceResource_QUOTED; }
		}

		private string _FIELD_standard_QUOTED;
		public string FIELD_standard_QUOTED
		{
			get { return _FIELD_standard_QUOTED; }
		}

		private string _FIELD_endorseUserName_QUOTED;
		public string FIELD_endorseUserName_QUOTED
		{
			get { return _FIELD_endorseUserName_QUOTED; }
		}

		private string _FIELD_proofUserName_QUOTED;
		public string FIELD_proofUserName_QUOTED
		{
			get { return _FIELD_proofUserName_QUOTED; }
		}

		private string _FIELD_insertDateTime_QUOTED;
		public string FIELD_insertDateTime_QUOTED
		{
			get { return _FIELD_insertDateTime_QUOTED; }
		}

		private string _FIELD_recensionGrade_QUOTED;
		public string FIELD_recensionGrade_QUOTED
		{
			get { return _FIELD_recensionGrade_QUOTED; }
		}

		private string _FIELD_recensionCategory_QUOTED;
		public string FIELD_recensionCategory_QUOTED
		{
			get { return _FIELD_recensionCategory_QUOTED; }
		}

		/// <summary>
		/// Builds each quoted name as prefix + raw name + suffix. Because the middle operand is a
		/// string, C# joins the chars as text instead of adding their codes. With '[' and ']' the
		/// table becomes [fileU_requestInfo] and id becomes [id]. A char cannot be empty, so
		/// quoting cannot be switched off; passing '\0' puts a literal NUL character into every
		/// name.
		/// </summary>
		public TABLE_fileU_requestInfo(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			// Each line reads only the field delimiters and one raw name, so the order of these
			// lines has no effect. A new column needs a raw name, a backing field, a property and
			// a line here; without that line its property returns null.
			this._FIELD_id_QUOTED = _fieldPrefix + this.FIELD_id + _fieldSuffix;
			this._FIELD_procIncId_QUOTED = _fieldPrefix + this.FIELD_procIncId + _fieldSuffix;
			this._FIELD_fileId_QUOTED = _fieldPrefix + this.FIELD_fileId + _fieldSuffix;
			this._FIELD_fileNo_QUOTED = _fieldPrefix + this.FIELD_fileNo + _fieldSuffix;
			this._FIELD_fileName_QUOTED = _fieldPrefix + this.FIELD_fileName + _fieldSuffix;
			this._FIELD_secretGrade_QUOTED = _fieldPrefix + this.FIELD_secretGrade + _fieldSuffix;
			this._FIELD_versionNo_QUOTED = _fieldPrefix + this.FIELD_versionNo + _fieldSuffix;
			this._FIELD_influence_QUOTED = _fieldPrefix + this.FIELD_influence + _fieldSuffix;
			// Quoting with the database's own identifier delimiters also keeps mixed-case names
			// such as efficientDateTimeStart intact on databases that fold unquoted identifiers to
			// one case.
			this._FIELD_efficientDateTimeStart_QUOTED = _fieldPrefix + this.FIELD_efficientDateTimeStart + _fieldSuffix;
			this._FIELD_efficientDateTimeEnd_QUOTED = _fieldPrefix + this.FIELD_efficientDateTimeEnd + _fieldSuffix;
			this._FIELD_cause_QUOTED = _fieldPrefix + this.FIELD_cause + _fieldSuffix;
			this._FIELD_summary_QUOTED = _fieldPrefix + this.FIELD_summary + _fieldSuffix;
			this._FIELD_causeDesc_QUOTED = _fieldPrefix + this.FIELD_causeDesc + _fieldSuffix;
			this._FIELD_referenceResource_QUOTED = _fieldPrefix + this.FIELD_referenceResource + _fieldSuffix;
			this._FIELD_standard_QUOTED = _fieldPrefix + this.FIELD_standard + _fieldSuffix;
			this._FIELD_endorseUserName_QUOTED = _fieldPrefix + this.FIELD_endorseUserName + _fieldSuffix;
			this._FIELD_proofUserName_QUOTED = _fieldPrefix + this.FIELD_proofUserName + _fieldSuffix;
			this._FIELD_insertDateTime_QUOTED = _fieldPrefix + this.FIELD_insertDateTime + _fieldSuffix;
			this._FIELD_recensionGrade_QUOTED = _fieldPrefix + this.FIELD_recensionGrade + _fieldSuffix;
			// Once this line has run, TABLE_NAME_QUOTED and all twenty column properties hold
			// non-null strings.
			this._FIELD_recensionCategory_QUOTED = _fieldPrefix + this.FIELD_recensionCategory + _fieldSuffix;
		}
	}
}
