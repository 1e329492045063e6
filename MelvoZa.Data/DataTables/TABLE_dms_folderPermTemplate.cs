/*
 * Produces the quoted table name of dms_folderPermTemplate and of its two columns, folder_id and
 * template_id, by wrapping each in the quote chars passed to the constructor and caching the
 * result for the get-only properties.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderPermTemplate 文件夹应用权限模板.
	/// </summary>
	public class TABLE_dms_folderPermTemplate
	{
		#region SQL字段
		private string FIELD_folder_id = "folder_id"; // 文件夹Id
		private string FIELD_template_id = "template_id"; // 模板Id
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderPermTemplate"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderPermTemplate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// With '[' and ']' this becomes [dms_folderPermTemplate], and the columns below become
			// [folder_id] and [template_id] when the same pair is passed for fields.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderPermTemplate

			_FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix; // 文件夹Id
			_FIELD_template_id_QUOTED = _fieldPrefix + FIELD_template_id + _fieldSuffix; // 模板Id
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }

		private string _FIELD_template_id_QUOTED;
		/// <summary>
		/// Returns the cached text; nothing is computed on read.
		/// </summary>
		public string FIELD_template_id_QUOTED { get { return _FIELD_template_id_QUOTED; } }

		#endregion
	}
}
