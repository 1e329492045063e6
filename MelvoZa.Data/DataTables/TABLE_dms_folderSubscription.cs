/*
 * Quotes the dms_folderSubscription table name and its seven column names with the chars given to
 * the constructor, then keeps the results for read-only access. The sub_id column name matches the
 * one used by dms_folderSubscriptionMember, so both helpers quote it identically when built with
 * the same chars.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderSubscription 目录订阅.
	/// </summary>
	public class TABLE_dms_folderSubscription
	{
		#region SQL字段
		/// <summary>
		/// Raw names live in private fields and are used only inside the constructor; callers see
		/// only the quoted forms.
		/// </summary>
		private string FIELD_sub_id = "sub_id"; // 订阅Id
		private string FIELD_folder_id = "folder_id"; // 订阅文件夹Id
		private string FIELD_user_id = "user_id"; // 订阅用户
		private string FIELD_sub_recursive = "sub_recursive"; // 递归
		private string FIELD_sub_notifyType = "sub_notifyType"; // 提醒方式
		private string FIELD_sub_createTime = "sub_createTime"; // 创建时间
		private string FIELD_sub_modifyTime = "sub_modifyTime"; // 修改时间
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderSubscription"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderSubscription(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			// All four chars are value types copied in, so later changes to the caller's variables
			// cannot alter the names built here.
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// With '`' as both table chars this gives `dms_folderSubscription`.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderSubscription

			_FIELD_sub_id_QUOTED = _fieldPrefix + FIELD_sub_id + _fieldSuffix; // 订阅Id
			_FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix; // 订阅文件夹Id
			_FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix; // 订阅用户
			_FIELD_sub_recursive_QUOTED = _fieldPrefix + FIELD_sub_recursive + _fieldSuffix; // 递归
			_FIELD_sub_notifyType_QUOTED = _fieldPrefix + FIELD_sub_notifyType + _fieldSuffix; // 提醒方式
			_FIELD_sub_createTime_QUOTED = _fieldPrefix + FIELD_sub_createTime + _fieldSuffix; // 创建时间
			// The create and modify time columns are quoted as plain identifiers; this class sets
			// no times and reads no rows.
			_FIELD_sub_modifyTime_QUOTED = _fieldPrefix + FIELD_sub_modifyTime + _fieldSuffix; // 修改时间
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_sub_id_QUOTED;
		public string FIELD_sub_id_QUOTED { get { return _FIELD_sub_id_QUOTED; } }

		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }

		private string _FIELD_user_id_QUOTED;
		public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }

		private string _FIELD_sub_recursive_QUOTED;
		public string FIELD_sub_recursive_QUOTED { get { return _FIELD_sub_recursive_QUOTED; } }

		private string _FIELD_sub_notifyType_QUOTED;
		public string FIELD_sub_notifyType_QUOTED { get { return _FIELD_sub_notifyType_QUOTED; } }

		private string _FIELD_sub_createTime_QUOTED;
		public string FIELD_sub_createTime_QUOTED { get { return _FIELD_sub_createTime_QUOTED; } }

		private string _FIELD_sub_modifyTime_QUOTED;
		/// <summary>
		/// Returns the cached quoted name. If the constructor's assignment for this column were
		/// removed, it would return null, since a string field defaults to null.
		/// </summary>
		public string FIELD_sub_modifyTime_QUOTED { get { return _FIELD_sub_modifyTime_QUOTED; } }

		#endregion
	}
}
