/*
 * Supplies the quoted names of the dms_folderNotify table and its six columns, each built once in
 * the constructor from the raw names in the region above and the caller's quote chars. The
 * properties return those cached strings, so a caller that puts the same name into several queries
 * gets the same text each time.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderNotify 目录提醒.
	/// </summary>
	public class TABLE_dms_folderNotify
	{
		#region SQL字段
		private string FIELD_notify_id = "notify_id"; // 提醒策略Id
		private string FIELD_folder_id = "folder_id"; // 提醒文件夹
		private string FIELD_notify_name = "notify_name"; // 提醒策略名
		private string FIELD_notify_msgTypes = "notify_msgTypes"; // 提醒消息类型
		private string FIELD_notify_recursive = "notify_recursive"; // 递归
		private string FIELD_notify_type = "notify_type"; // 提醒类型
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderNotify"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderNotify(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			// The stored chars have no setter and the quoted names are never rebuilt, so using
			// other quote chars needs a new instance.
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderNotify

			_FIELD_notify_id_QUOTED = _fieldPrefix + FIELD_notify_id + _fieldSuffix; // 提醒策略Id
			// folder_id is wrapped with the same column pair as every other column here, so it
			// comes out with the same text as folder_id in the other folder tables whenever those
			// are built with the same chars.
			_FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix; // 提醒文件夹
			_FIELD_notify_name_QUOTED = _fieldPrefix + FIELD_notify_name + _fieldSuffix; // 提醒策略名
			_FIELD_notify_msgTypes_QUOTED = _fieldPrefix + FIELD_notify_msgTypes + _fieldSuffix; // 提醒消息类型
			_FIELD_notify_recursive_QUOTED = _fieldPrefix + FIELD_notify_recursive + _fieldSuffix; // 递归
			_FIELD_notify_type_QUOTED = _fieldPrefix + FIELD_notify_type + _fieldSuffix; // 提醒类型
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_notify_id_QUOTED;
		public string FIELD_notify_id_QUOTED { get { return _FIELD_notify_id_QUOTED; } }

		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }

		private string _FIELD_notify_name_QUOTED;
		public string FIELD_notify_name_QUOTED { get { return _FIELD_notify_name_QUOTED; } }

		private string _FIELD_notify_msgTypes_QUOTED;
		public string FIELD_notify_msgTypes_QUOTED { get { return _FIELD_notify_msgTypes_QUOTED; } }

		private string _FIELD_notify_recursive_QUOTED;
		public string FIELD_notify_recursive_QUOTED { get { return _FIELD_notify_recursive_QUOTED; } }

		private string _FIELD_notify_type_QUOTED;
		/// <summary>
		/// Like every property here, this has no setter and returns the string built in the
		/// constructor. That string is never null once construction has finished, because string
		/// concatenation with chars does not give null.
		/// </summary>
		public string FIELD_notify_type_QUOTED { get { return _FIELD_notify_type_QUOTED; } }

		#endregion
	}
}
