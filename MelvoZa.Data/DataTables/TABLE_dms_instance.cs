/*
 * Builds, once per instance, the delimited name strings for the dms_instance table and its fifteen
 * columns. The constructor receives the opening and closing characters for the table name and for
 * column names. It wraps each bare name from the private constants with the matching pair and
 * caches the results. The public read-only properties hand those cached strings to callers.
 * Nothing recomputes or changes them after construction, so a different delimiter style needs a
 * new instance.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_instance
	{

		#region "Inner Fields"

		/// <summary>
		/// Table delimiters and column delimiters are kept apart so the table name and its columns
		/// can be wrapped differently, for example '[' and ']' for one and a backtick on each side
		/// for the other.
		/// </summary>
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// Cached results of the constructor; each holds a bare name with its delimiters attached,
		/// such as "[instance_id]" when the field delimiters are '[' and ']'.
		/// </summary>
		private string _TABLE_NAME_QUOTED;
		private string _FIELD_instance_id_QUOTED;
		private string _FIELD_instance_name_QUOTED;
		private string _FIELD_instance_license_QUOTED;
		private string _FIELD_instance_topPublicFolderId_QUOTED;
		private string _FIELD_instance_topPersonalFolderId_QUOTED;
		private string _FIELD_instance_topUserGroupId_QUOTED;
		private string _FIELD_instance_topDepartmentId_QUOTED;
		private string _FIELD_instance_topPositionId_QUOTED;
		private string _FIELD_instance_webServer_QUOTED;
		private string _FIELD_instance_uploadServer_QUOTED;
		private string _FIELD_instance_downloadServer_QUOTED;
		private string _FIELD_instance_companyName_QUOTED;
		private string _FIELD_instance_indexAreaId_QUOTED;
		private string _FIELD_instance_conversionAreaId_QUOTED;
		private string _FIELD_instance_backupAreaId_QUOTED;
		#endregion

		/// <summary>
		/// Bare table name is private, so callers only ever see the delimited form through
		/// TABLE_NAME_QUOTED.
		/// </summary>
		private string TABLE_NAME { get { return "dms_instance"; } }
		/// <summary>
		/// These getters only return the cached string and do no work, so repeated reads are cheap
		/// and give the same value for the life of this instance.
		/// </summary>
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
		public string FIELD_instance_name_QUOTED { get { return _FIELD_instance_name_QUOTED; } }
		public string FIELD_instance_license_QUOTED { get { return _FIELD_instance_license_QUOTED; } }
		public string FIELD_instance_topPublicFolderId_QUOTED { get { return _FIELD_instance_topPublicFolderId_QUOTED; } }
		public string FIELD_instance_topPersonalFolderId_QUOTED { get { return _FIELD_instance_topPersonalFolderId_QUOTED; } }
		public string FIELD_instance_topUserGroupId_QUOTED { get { return _FIELD_instance_topUserGroupId_QUOTED; } }
		public string FIELD_instance_topDepartmentId_QUOTED { get { return _FIELD_instance_topDepartmentId_QUOTED; } }
		public string FIELD_instance_topPositionId_QUOTED { get { return _FIELD_instance_topPositionId_QUOTED; } }
		public string FIELD_instance_webServer_QUOTED { get { return _FIELD_instance_webServer_QUOTED; } }
		public string FIELD_instance_uploadServer_QUOTED { get { return _FIELD_instance_uploadServer_QUOTED; } }
		public string FIELD_instance_downloadServer_QUOTED { get { return _FIELD_instance_downloadServer_QUOTED; } }
		public string FIELD_instance_companyName_QUOTED { get { return _FIELD_instance_companyName_QUOTED; } }
		public string FIELD_instance_indexAreaId_QUOTED { get { return _FIELD_instance_indexAreaId_QUOTED; } }
		public string FIELD_instance_conversionAreaId_QUOTED { get { return _FIELD_instance_conversionAreaId_QUOTED; } }
		public string FIELD_instance_backupAreaId_QUOTED { get { return _FIELD_instance_backupAreaId_QUOTED; } }

		#region "FIELDS"

		/// <summary>
		/// Bare column names are instance field initializers, which C# runs before the constructor
		/// body, so they already hold their text when the constructor reads them below.
		/// </summary>
		private string FIELD_instance_id = "instance_id";
		private string FIELD_instance_name = "instance_name";
		private string FIELD_instance_license = "instance_license";
		private string FIELD_instance_topPublicFolderId = "instance_topPublicFolderId";
		private string FIELD_instance_topPersonalFolderId = "instance_topPersonalFolderId";
		private string FIELD_instance_topUserGroupId = "instance_topUserGroupId";
		private string FIELD_instance_topDepartmentId = "instance_topDepartmentId";
		private string FIELD_instance_topPositionId = "instance_topPositionId";
		private string FIELD_instance_webServer = "instance_webServer";
		private string FIELD_instance_uploadServer = "instance_uploadServer";
		private string FIELD_instance_downloadServer = "instance_downloadServer";
		private string FIELD_instance_companyName = "instance_companyName";
		private string FIELD_instance_indexAreaId = "instance_indexAreaId";
		private string FIELD_instance_conversionAreaId = "instance_conversionAreaId";
		private string FIELD_instance_backupAreaId = "instance_backupAreaId";
		#endregion

		/// <summary>
		/// No argument is checked; whatever characters are passed become the first and last
		/// character of every cached name.
		/// </summary>
		public TABLE_dms_instance(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// A char placed on either side of a string with + is string concatenation, so '[' +
			// "dms_instance" + ']' gives "[dms_instance]". The string must stay between the two
			// chars, because adding the two chars to each other first would sum their numeric
			// codes instead of joining them.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			// Every column uses the field delimiters, not the table ones, so with a backtick as
			// both fieldPrefix and fieldSuffix this yields instance_id between two backticks.
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_instance_name_QUOTED = _fieldPrefix + FIELD_instance_name + _fieldSuffix;
			_FIELD_instance_license_QUOTED = _fieldPrefix + FIELD_instance_license + _fieldSuffix;
			_FIELD_instance_topPublicFolderId_QUOTED = _fieldPrefix + FIELD_instance_topPublicFolderId + _fieldSuffix;
			_FIELD_instance_topPersonalFolderId_QUOTED = _fieldPrefix + FIELD_instance_topPersonalFolderId + _fieldSuffix;
			_FIELD_instance_topUserGroupId_QUOTED = _fieldPrefix + FIELD_instance_topUserGroupId + _fieldSuffix;
			_FIELD_instance_topDepartmentId_QUOTED = _fieldPrefix + FIELD_instance_topDepartmentId + _fieldSuffix;
			_FIELD_instance_topPositionId_QUOTED = _fieldPrefix + FIELD_instance_topPositionId + _fieldSuffix;
			_FIELD_instance_webServer_QUOTED = _fieldPrefix + FIELD_instance_webServer + _fieldSuffix;
			_FIELD_instance_uploadServer_QUOTED = _fieldPrefix + FIELD_instance_uploadServer + _fieldSuffix;
			_FIELD_instance_downloadServer_QUOTED = _fieldPrefix + FIELD_instance_downloadServer + _fieldSuffix;
			_FIELD_instance_companyName_QUOTED = _fieldPrefix + FIELD_instance_companyName + _fieldSuffix;
			_FIELD_instance_indexAreaId_QUOTED = _fieldPrefix + FIELD_instance_indexAreaId + _fieldSuffix;
			_FIELD_instance_conversionAreaId_QUOTED = _fieldPrefix + FIELD_instance_conversionAreaId + _fieldSuffix;
			_FIELD_instance_backupAreaId_QUOTED = _fieldPrefix + FIELD_instance_backupAreaId + _fieldSuffix;
		}
	}
}
