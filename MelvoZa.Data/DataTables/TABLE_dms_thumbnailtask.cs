/*
 * Wraps the dms_thumbnailtask table name and its nine column names in caller-supplied delimiters
 * when an instance is built, and serves the wrapped text through read-only properties. Raw names
 * are private initialized fields, combined with the stored delimiter chars only inside the
 * constructor. Property names mostly mirror the column text, but not in every case, so callers
 * should use the properties rather than rebuild names by hand.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_thumbnailtask
    {
        #region 字段成员变量
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_task_Id_QUOTED;
        private string _FIELD_file_Id_QUOTED;
        private string _FIELD_file_VerId_QUOTED;
        private string _FIELD_source_Path_QUOTED;
        private string _FIELD_conv_Type_QUOTED;
        private string _FIELD_status_QUOTED;
        private string _FIELD_create_Time_QUOTED;
        private string _FIELD_update_Time_QUOTED;
        /// <summary>
        /// This caches the region column, whose raw text is "regionId" rather than the underscored
        /// form the member name suggests.
        /// </summary>
        private string _FIELD_region_Id_QUOTED;
        #endregion

        #region 字段属性
        private string TABLE_NAME { get { return "dms_thumbnailtask"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_task_Id_QUOTED { get { return _FIELD_task_Id_QUOTED; } }
        public string FIELD_file_Id_QUOTED { get { return _FIELD_file_Id_QUOTED; } }
        public string FIELD_file_VerId_QUOTED { get { return _FIELD_file_VerId_QUOTED; } }
        public string FIELD_source_Path_QUOTED { get { return _FIELD_source_Path_QUOTED; } }
        public string FIELD_conv_Type_QUOTED { get { return _FIELD_conv_Type_QUOTED; } }
        public string FIELD_status_QUOTED { get { return _FIELD_status_QUOTED; } }
        public string FIELD_create_Time_QUOTED { get { return _FIELD_create_Time_QUOTED; } }
        public string FIELD_update_Time_QUOTED { get { return _FIELD_update_Time_QUOTED; } }
		/// <summary>
		/// This returns the quoted "regionId" column, e.g. "`regionId`" with '`' delimiters, not
		/// "`region_Id`".
		/// </summary>
		public string FIELD_region_Id_QUOTED { get { return _FIELD_region_Id_QUOTED; } }
		#endregion

		#region 字段
		private string FIELD_task_Id = "task_Id";
        private string FIELD_file_Id = "file_Id";
        private string FIELD_file_VerId = "file_VerId";
        private string FIELD_source_Path = "source_Path";
        private string FIELD_conv_Type = "conv_Type";
        private string FIELD_status = "status";
        private string FIELD_create_Time = "create_Time";
        private string FIELD_update_Time = "update_Time";
        /// <summary>
        /// The column text has no underscore and a capital I, and that exact spelling is what gets
        /// wrapped.
        /// </summary>
        private string FIELD_region_Id = "regionId";
        #endregion

        /// <summary>
        /// With '[' and ']' as the table pair and '`' as both field delimiters, TABLE_NAME_QUOTED
        /// becomes "[dms_thumbnailtask]" and FIELD_file_VerId_QUOTED becomes "`file_VerId`", with
        /// mixed case preserved.
        /// </summary>
        public TABLE_dms_thumbnailtask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_task_Id_QUOTED = _fieldPrefix + FIELD_task_Id + _fieldSuffix;
            _FIELD_file_Id_QUOTED = _fieldPrefix + FIELD_file_Id + _fieldSuffix;
            _FIELD_file_VerId_QUOTED = _fieldPrefix + FIELD_file_VerId + _fieldSuffix;
            _FIELD_source_Path_QUOTED = _fieldPrefix + FIELD_source_Path + _fieldSuffix;
            _FIELD_conv_Type_QUOTED = _fieldPrefix + FIELD_conv_Type + _fieldSuffix;
            _FIELD_status_QUOTED = _fieldPrefix + FIELD_status + _fieldSuffix;
            _FIELD_create_Time_QUOTED = _fieldPrefix + FIELD_create_Time + _fieldSuffix;
            _FIELD_update_Time_QUOTED = _fieldPrefix + FIELD_update_Time + _fieldSuffix;
			// The initializers run before this body, so FIELD_region_Id already holds "regionId"
			// when it is wrapped here.
			_FIELD_region_Id_QUOTED = _fieldPrefix + FIELD_region_Id + _fieldSuffix;
		}
	}
}
