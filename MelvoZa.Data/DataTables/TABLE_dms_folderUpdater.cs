/*
 * Quotes the dms_folderUpdater table name and its two columns with the constructor's chars and
 * caches them for the get-only properties.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderUpdater 文件夹最近更新时间表.
	/// </summary>
	public class TABLE_dms_folderUpdater
	{
		#region SQL字段
		/// <summary>
		/// This raw name is spelled folder_Id with a capital I, unlike folder_id in the other
		/// folder tables, and it is quoted exactly as written, so the property to read is
		/// FIELD_folder_Id_QUOTED.
		/// </summary>
		private string FIELD_folder_Id = "folder_Id"; // 文件夹Id
		private string FIELD_folder_updateTime = "folder_updateTime"; // 最近更新时间
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderUpdater"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderUpdater(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderUpdater

			_FIELD_folder_Id_QUOTED = _fieldPrefix + FIELD_folder_Id + _fieldSuffix; // 文件夹Id
			// With '[' and ']' as field chars this gives [folder_updateTime].
			_FIELD_folder_updateTime_QUOTED = _fieldPrefix + FIELD_folder_updateTime + _fieldSuffix; // 最近更新时间
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_folder_Id_QUOTED;
		public string FIELD_folder_Id_QUOTED { get { return _FIELD_folder_Id_QUOTED; } }

		private string _FIELD_folder_updateTime_QUOTED;
		/// <summary>
		/// Returns the string built in the constructor; nothing on the instance changes after
		/// construction.
		/// </summary>
		public string FIELD_folder_updateTime_QUOTED { get { return _FIELD_folder_updateTime_QUOTED; } }

		#endregion
	}
}
