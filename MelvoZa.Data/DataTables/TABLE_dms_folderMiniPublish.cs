/*
 * Holds the quoted table and column names for dms_folderMiniPublish, a five-column table, computed
 * once from the four quote chars given to the constructor. Callers read the cached strings through
 * the get-only properties; nothing here builds or runs SQL.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderMiniPublish 文件夹微发布配置.
	/// </summary>
	public class TABLE_dms_folderMiniPublish
	{
		#region SQL字段
		private string FIELD_publish_code = "publish_code"; // 发布码
		private string FIELD_publish_viewMode = "publish_viewMode"; // 显示模式
		private string FIELD_publish_listMode = "publish_listMode"; // 列表模式
		private string FIELD_publish_defaultOperation = "publish_defaultOperation"; // 默认点击操作
		private string FIELD_publish_pageCount = "publish_pageCount"; // 每页显示数量
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderMiniPublish"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderMiniPublish(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			// The prefix and suffix need not differ: if both table chars are the same, for example
			// a backtick, the name is simply wrapped on both sides by that char.
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// Keep a string operand between the two chars. Written as _tablePrefix + _tableSuffix
			// + TABLE_NAME, C# would add the two chars as integers first, so '[' plus ']' would
			// give 184 and the result would read 184dms_folderMiniPublish.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderMiniPublish

			// The column pair is separate from the table pair, so column names can be quoted
			// differently from the table name; with '"' on both sides this gives "publish_code".
			_FIELD_publish_code_QUOTED = _fieldPrefix + FIELD_publish_code + _fieldSuffix; // 发布码
			_FIELD_publish_viewMode_QUOTED = _fieldPrefix + FIELD_publish_viewMode + _fieldSuffix; // 显示模式
			_FIELD_publish_listMode_QUOTED = _fieldPrefix + FIELD_publish_listMode + _fieldSuffix; // 列表模式
			_FIELD_publish_defaultOperation_QUOTED = _fieldPrefix + FIELD_publish_defaultOperation + _fieldSuffix; // 默认点击操作
			_FIELD_publish_pageCount_QUOTED = _fieldPrefix + FIELD_publish_pageCount + _fieldSuffix; // 每页显示数量
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_publish_code_QUOTED;
		public string FIELD_publish_code_QUOTED { get { return _FIELD_publish_code_QUOTED; } }

		private string _FIELD_publish_viewMode_QUOTED;
		public string FIELD_publish_viewMode_QUOTED { get { return _FIELD_publish_viewMode_QUOTED; } }

		private string _FIELD_publish_listMode_QUOTED;
		public string FIELD_publish_listMode_QUOTED { get { return _FIELD_publish_listMode_QUOTED; } }

		private string _FIELD_publish_defaultOperation_QUOTED;
		public string FIELD_publish_defaultOperation_QUOTED { get { return _FIELD_publish_defaultOperation_QUOTED; } }

		private string _FIELD_publish_pageCount_QUOTED;
		public string FIELD_publish_pageCount_QUOTED { get { return _FIELD_publish_pageCount_QUOTED; } }

		#endregion
	}
}
