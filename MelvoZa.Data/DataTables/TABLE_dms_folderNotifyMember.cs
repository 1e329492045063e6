/*
 * Gives the quoted names of dms_folderNotifyMember and its three columns, built once from the
 * constructor's quote chars and returned unchanged by the properties.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderNotifyMember 目录提醒策略明细.
	/// </summary>
	public class TABLE_dms_folderNotifyMember
	{
		#region SQL字段
		/// <summary>
		/// This is the same raw column name as notify_id in the dms_folderNotify helper, so with
		/// equal quote chars both give identical quoted text.
		/// </summary>
		private string FIELD_notify_id = "notify_id";
		private string FIELD_notify_memberType = "notify_memberType"; // 策略成员类型
		private string FIELD_notify_memberId = "notify_memberId"; // 策略成员Id
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderNotifyMember"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderNotifyMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The table pair wraps only the table name; the column pair below is applied to each
			// of the three columns in turn.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderNotifyMember

			_FIELD_notify_id_QUOTED = _fieldPrefix + FIELD_notify_id + _fieldSuffix;
			_FIELD_notify_memberType_QUOTED = _fieldPrefix + FIELD_notify_memberType + _fieldSuffix; // 策略成员类型
			_FIELD_notify_memberId_QUOTED = _fieldPrefix + FIELD_notify_memberId + _fieldSuffix; // 策略成员Id
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_notify_id_QUOTED;
		public string FIELD_notify_id_QUOTED { get { return _FIELD_notify_id_QUOTED; } }

		private string _FIELD_notify_memberType_QUOTED;
		public string FIELD_notify_memberType_QUOTED { get { return _FIELD_notify_memberType_QUOTED; } }

		private string _FIELD_notify_memberId_QUOTED;
		/// <summary>
		/// Built in the constructor like the other two column names; as an instance property, it
		/// cannot be read before an instance exists.
		/// </summary>
		public string FIELD_notify_memberId_QUOTED { get { return _FIELD_notify_memberId_QUOTED; } }

		#endregion
	}
}
