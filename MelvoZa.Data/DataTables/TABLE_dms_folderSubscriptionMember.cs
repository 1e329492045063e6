/*
 * Holds the quoted names for dms_folderSubscriptionMember and its five columns, built once by the
 * constructor from two pairs of quote chars. Each property returns one cached string, so repeated
 * reads cost nothing and always agree.
 */
namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// dms_folderSubscriptionMember 目录订阅明细.
	/// </summary>
	public class TABLE_dms_folderSubscriptionMember
	{
		#region SQL字段
		/// <summary>
		/// sub_id has the same raw name as in dms_folderSubscription, so a query joining the two
		/// can use either helper's quoted sub_id when both were built with the same chars.
		/// </summary>
		private string FIELD_sub_id = "sub_id"; // 订阅Id
		private string FIELD_sub_operatorType = "sub_operatorType"; // 操作员类型
		private string FIELD_sub_operatorId = "sub_operatorId"; // 操作员Id
		private string FIELD_sub_operationTypes = "sub_operationTypes"; // 操作类型
		private string FIELD_sub_refuse = "sub_refuse"; // 例外
		#endregion

		#region SQL语句
		/// <summary>
		/// 数据表名称
		/// </summary>
		private string TABLE_NAME { get { return "dms_folderSubscriptionMember"; } }

		/// <summary>
		/// 构造器，需指定表名称和字段名称的前后缀符号
		/// </summary>
		/// <param name="tablePrefix">表明前缀</param>
		/// <param name="tableSuffix">表明后缀</param>
		/// <param name="fieldPrefix">字段名前缀</param>
		/// <param name="fieldSuffix">字段名后缀</param>
		public TABLE_dms_folderSubscriptionMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The table pair and the field pair are independent; passing the same pair for both is
			// allowed and quotes everything alike.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix; // dms_folderSubscriptionMember

			_FIELD_sub_id_QUOTED = _fieldPrefix + FIELD_sub_id + _fieldSuffix; // 订阅Id
			_FIELD_sub_operatorType_QUOTED = _fieldPrefix + FIELD_sub_operatorType + _fieldSuffix; // 操作员类型
			_FIELD_sub_operatorId_QUOTED = _fieldPrefix + FIELD_sub_operatorId + _fieldSuffix; // 操作员Id
			_FIELD_sub_operationTypes_QUOTED = _fieldPrefix + FIELD_sub_operationTypes + _fieldSuffix; // 操作类型
			// sub_refuse is the last column; any column added later needs its own line here before
			// its property can return anything but null.
			_FIELD_sub_refuse_QUOTED = _fieldPrefix + FIELD_sub_refuse + _fieldSuffix; // 例外
		}

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

		private string _FIELD_sub_id_QUOTED;
		public string FIELD_sub_id_QUOTED { get { return _FIELD_sub_id_QUOTED; } }

		private string _FIELD_sub_operatorType_QUOTED;
		public string FIELD_sub_operatorType_QUOTED { get { return _FIELD_sub_operatorType_QUOTED; } }

		private string _FIELD_sub_operatorId_QUOTED;
		public string FIELD_sub_operatorId_QUOTED { get { return _FIELD_sub_operatorId_QUOTED; } }

		private string _FIELD_sub_operationTypes_QUOTED;
		public string FIELD_sub_operationTypes_QUOTED { get { return _FIELD_sub_operationTypes_QUOTED; } }

		private string _FIELD_sub_refuse_QUOTED;
		/// <summary>
		/// This is the last property; like the others, it has no setter.
		/// </summary>
		public string FIELD_sub_refuse_QUOTED { get { return _FIELD_sub_refuse_QUOTED; } }

		#endregion
	}
}
