/*
 * Builds and caches the quoted SQL identifiers for the dms_folderMailTemplate table and its seven
 * columns, so that callers can splice them into SQL text without quoting by hand. The constructor
 * takes one pair of quote chars for the table name and another pair for column names, wraps each
 * raw name in its pair once, and keeps the results in private fields. Each public property only
 * returns one of those cached strings, so the values never change after construction.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderMailTemplate 用于接收邮件的文件夹的模板.
	/// </summary>
	public class TABLE_dms_folderMailTemplate
	{
		#region SQL字段
		/// <summary>
		/// These raw names are field initializers, so they are already set when the constructor
		/// body runs; they are never reassigned, so each quoted copy always matches its raw name.
		/// </summary>
		private string FIELD_instance_id = "instance_id"; // 实例, 一个用于接收邮件的文件夹文件夹, 只能有一个接收邮件实例, 即相同的folder_id相同的instance_id
		private string FIELD_folder_id = "folder_id"; // 所属目录folder_id
		private string FIELD_template_category = "template_category"; // 模板类别, IS9001, ISO14001...
		private string FIELD_template_name = "template_name"; // 文档名称, "标准记录_zh_CN", "标准记录_en_US", ...
		private string FIELD_language_code = "language_code"; // 语言种类
		private string FIELD_template_title = "template_title"; // 模板标题
		private string FIELD_template_content = "template_content"; // 模板内容
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderMailTemplate"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderMailTemplate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			// The chars are stored before any quoted name is built because the lines below read
			// these fields; if the names were built first, the fields would still hold the default
			// '\0' and every name would be wrapped in null chars.
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// This joins as text because the name sits between the two chars: char + string gives
			// a string, and string + char appends to it. With '[' and ']' this yields
			// [dms_folderMailTemplate]; with '`' on both sides it yields `dms_folderMailTemplate`.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderMailTemplate

			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix; // 实例, 一个用于接收邮件的文件夹文件夹, 只能有一个接收邮件实例, 即相同的folder_id相同的instance_id
			_FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix; // 所属目录folder_id
			_FIELD_template_category_QUOTED = _fieldPrefix + FIELD_template_category + _fieldSuffix; // 模板类别, IS9001, ISO14001...
			_FIELD_template_name_QUOTED = _fieldPrefix + FIELD_template_name + _fieldSuffix; // 文档名称, "标准记录_zh_CN", "标准记录_en_US", ...
			_FIELD_language_code_QUOTED = _fieldPrefix + FIELD_language_code + _fieldSuffix; // 语言种类
			_FIELD_template_title_QUOTED = _fieldPrefix + FIELD_template_title + _fieldSuffix; // 模板标题
			_FIELD_template_content_QUOTED = _fieldPrefix + FIELD_template_content + _fieldSuffix; // 模板内容
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_instance_id_QUOTED;
		public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }

		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }

		private string _FIELD_template_category_QUOTED;
		public string FIELD_template_category_QUOTED { get { return _FIELD_template_category_QUOTED; } }

		private string _FIELD_template_name_QUOTED;
		public string FIELD_template_name_QUOTED { get { return _FIELD_template_name_QUOTED; } }

		private string _FIELD_language_code_QUOTED;
		public string FIELD_language_code_QUOTED { get { return _FIELD_language_code_QUOTED; } }

		private string _FIELD_template_title_QUOTED;
		public string FIELD_template_title_QUOTED { get { return _FIELD_template_title_QUOTED; } }

		private string _FIELD_template_content_QUOTED;
		public string FIELD_template_content_QUOTED { get { return _FIELD_template_content_QUOTED; } }

		#endregion
	}
}
