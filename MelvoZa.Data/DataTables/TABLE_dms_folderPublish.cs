/*
 * Builds the quoted names for dms_folderPublish, the widest table in this group with seventeen
 * columns: the publish code, target folder, validity window, access settings, exclusions, state,
 * and download and preview limits. The constructor stores the four quote chars, wraps the table
 * name with the table pair and each column with the field pair, and caches every result. The
 * get-only properties hand those strings to callers, so the quoted text of one instance never
 * changes after construction.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderPublish 文件柜发布.
	/// </summary>
	public class TABLE_dms_folderPublish
	{
		#region SQL字段
		/// <summary>
		/// Each raw name must stay identical to its column in the database, since quoting adds only
		/// the two chars and changes nothing about spelling or case.
		/// </summary>
		private string FIELD_publish_code = "publish_code"; // 访问码
		private string FIELD_folder_id = "folder_id"; // 发布文件夹
		private string FIELD_publish_name = "publish_name"; // 名称
		private string FIELD_publish_time = "publish_time"; // 发布时间
		private string FIELD_user_id = "user_id"; // 发布用户
		private string FIELD_publish_beginTime = "publish_beginTime"; // 资源有效期-开始
		/// <summary>
		/// The begin and end columns are two separate names; nothing here ties them together or
		/// checks their order.
		/// </summary>
		private string FIELD_publish_endTime = "publish_endTime"; // 资源有效期-结束
		private string FIELD_publish_permission = "publish_permission"; // 授权
		private string FIELD_publish_password = "publish_password"; // 文件访问密码
		private string FIELD_publish_authType = "publish_authType"; // 文档身份验证
		private string FIELD_publish_recursive = "publish_recursive"; // 是否包括子目录
		private string FIELD_publish_refuseFolderIds = "publish_refuseFolderIds"; // 排除文件夹
		private string FIELD_publish_refuseFileIds = "publish_refuseFileIds"; // 排除文件
		private string FIELD_publish_state = "publish_state"; // 开启微发布
		private string FIELD_publish_remark = "publish_remark"; // 描述
		private string FIELD_publish_allowDownloadCount = "publish_allowDownloadCount"; // 允许下载文件的最大次数
		private string FIELD_publish_allowPreviewCount = "publish_allowPreviewCount"; // 允许预览文件的最大次数
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderPublish"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderPublish(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			// The field quote chars are stored before any column name is built, because all
			// seventeen column lines below read _fieldPrefix and _fieldSuffix.
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderPublish

			// Every column follows the same pattern, so adding a column means adding a raw name, a
			// line here, a private field and a property; skipping the line here would leave the
			// property returning null.
			_FIELD_publish_code_QUOTED = _fieldPrefix + FIELD_publish_code + _fieldSuffix; // 访问码
			_FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix; // 发布文件夹
			_FIELD_publish_name_QUOTED = _fieldPrefix + FIELD_publish_name + _fieldSuffix; // 名称
			_FIELD_publish_time_QUOTED = _fieldPrefix + FIELD_publish_time + _fieldSuffix; // 发布时间
			_FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix; // 发布用户
			_FIELD_publish_beginTime_QUOTED = _fieldPrefix + FIELD_publish_beginTime + _fieldSuffix; // 资源有效期-开始
			_FIELD_publish_endTime_QUOTED = _fieldPrefix + FIELD_publish_endTime + _fieldSuffix; // 资源有效期-结束
			_FIELD_publish_permission_QUOTED = _fieldPrefix + FIELD_publish_permission + _fieldSuffix; // 授权
			// Only the column name is quoted here; no password value passes through this class.
			_FIELD_publish_password_QUOTED = _fieldPrefix + FIELD_publish_password + _fieldSuffix; // 文件访问密码
			_FIELD_publish_authType_QUOTED = _fieldPrefix + FIELD_publish_authType + _fieldSuffix; // 文档身份验证
			_FIELD_publish_recursive_QUOTED = _fieldPrefix + FIELD_publish_recursive + _fieldSuffix; // 是否包括子目录
			// The two exclusion column names are quoted like any other; this class handles no
			// stored values.
			_FIELD_publish_refuseFolderIds_QUOTED = _fieldPrefix + FIELD_publish_refuseFolderIds + _fieldSuffix; // 排除文件夹
			_FIELD_publish_refuseFileIds_QUOTED = _fieldPrefix + FIELD_publish_refuseFileIds + _fieldSuffix; // 排除文件
			_FIELD_publish_state_QUOTED = _fieldPrefix + FIELD_publish_state + _fieldSuffix; // 开启微发布
			_FIELD_publish_remark_QUOTED = _fieldPrefix + FIELD_publish_remark + _fieldSuffix; // 描述
			_FIELD_publish_allowDownloadCount_QUOTED = _fieldPrefix + FIELD_publish_allowDownloadCount + _fieldSuffix; // 允许下载文件的最大次数
			// This is the last column built; with '"' as both field chars it gives
			// "publish_allowPreviewCount".
			_FIELD_publish_allowPreviewCount_QUOTED = _fieldPrefix + FIELD_publish_allowPreviewCount + _fieldSuffix; // 允许预览文件的最大次数
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		/// <summary>
		/// Returns the wrapped table name, not the bare one; the bare name stays in the private
		/// TABLE_NAME property and is not exposed.
		/// </summary>
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_publish_code_QUOTED;
		public string FIELD_publish_code_QUOTED { get { return _FIELD_publish_code_QUOTED; } }

		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }

		private string _FIELD_publish_name_QUOTED;
		public string FIELD_publish_name_QUOTED { get { return _FIELD_publish_name_QUOTED; } }

		private string _FIELD_publish_time_QUOTED;
		public string FIELD_publish_time_QUOTED { get { return _FIELD_publish_time_QUOTED; } }

		private string _FIELD_user_id_QUOTED;
		public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }

		private string _FIELD_publish_beginTime_QUOTED;
		public string FIELD_publish_beginTime_QUOTED { get { return _FIELD_publish_beginTime_QUOTED; } }

		private string _FIELD_publish_endTime_QUOTED;
		public string FIELD_publish_endTime_QUOTED { get { return _FIELD_publish_endTime_QUOTED; } }

		private string _FIELD_publish_permission_QUOTED;
		public string FIELD_publish_permission_QUOTED { get { return _FIELD_publish_permission_QUOTED; } }

		private string _FIELD_publish_password_QUOTED;
		public string FIELD_publish_password_QUOTED { get { return _FIELD_publish_password_QUOTED; } }

		private string _FIELD_publish_authType_QUOTED;
		public string FIELD_publish_authType_QUOTED { get { return _FIELD_publish_authType_QUOTED; } }

		private string _FIELD_publish_recursive_QUOTED;
		public string FIELD_publish_recursive_QUOTED { get { return _FIELD_publish_recursive_QUOTED; } }

		private string _FIELD_publish_refuseFolderIds_QUOTED;
		public string FIELD_publish_refuseFolderIds_QUOTED { get { return _FIELD_publish_refuseFolderIds_QUOTED; } }

		private string _FIELD_publish_refuseFileIds_QUOTED;
		public string FIELD_publish_refuseFileIds_QUOTED { get { return _FIELD_publish_refuseFileIds_QUOTED; } }

		private string _FIELD_publish_state_QUOTED;
		public string FIELD_publish_state_QUOTED { get { return _FIELD_publish_state_QUOTED; } }

		private string _FIELD_publish_remark_QUOTED;
		public string FIELD_publish_remark_QUOTED { get { return _FIELD_publish_remark_QUOTED; } }

		private string _FIELD_publish_allowDownloadCount_QUOTED;
		public string FIELD_publish_allowDownloadCount_QUOTED { get { return _FIELD_publish_allowDownloadCount_QUOTED; } }

		private string _FIELD_publish_allowPreviewCount_QUOTED;
		/// <summary>
		/// This is the last of the seventeen column properties; each returns a string set once in
		/// the constructor.
		/// </summary>
		public string FIELD_publish_allowPreviewCount_QUOTED { get { return _FIELD_publish_allowPreviewCount_QUOTED; } }

		#endregion
	}
}
