/*
 * Gives column and table names tied to DmsFileDataEntity, taken from the entity type itself and
 * not from hard-coded strings. For each column the constructor passes a lambda selecting one
 * entity property through GetPropertyName. GetPropertyName forwards that lambda to
 * PriroRo2Utility.GetPropertyName with the type fixed to DmsFileDataEntity. Each result is stored
 * in a private field that a getter exposes. TABLE_NAME_QUOTED is not stored but read from the
 * entity's type name on every call. Unlike the other table classes in this folder, the constructor
 * takes no delimiter characters, so no prefix or suffix is added to any of these strings.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_file
	{
		/// <summary>
		/// Each private field is assigned only in the constructor and read only by the getter
		/// beside it. Since there are no setters, the values are fixed once the object is built.
		/// </summary>
		private string _FIELD_file_id_QUOTED;
		public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }

		private string _FIELD_instance_id_QUOTED;
		public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }

		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }

		/// <summary>
		/// The cur and last groups pair up on VerId, VerNumStr, Size, Code and Remark. Each half of
		/// a pair is mapped from its own entity property, so renaming one does not affect the
		/// other.
		/// </summary>
		private string _FIELD_file_curVerId_QUOTED;
		public string FIELD_file_curVerId_QUOTED { get { return _FIELD_file_curVerId_QUOTED; } }

		private string _FIELD_file_curVerNumStr_QUOTED;
		public string FIELD_file_curVerNumStr_QUOTED { get { return _FIELD_file_curVerNumStr_QUOTED; } }

		private string _FIELD_file_curSize_QUOTED;
		public string FIELD_file_curSize_QUOTED { get { return _FIELD_file_curSize_QUOTED; } }

		private string _FIELD_file_curCode_QUOTED;
		public string FIELD_file_curCode_QUOTED { get { return _FIELD_file_curCode_QUOTED; } }

		private string _FIELD_file_curRemark_QUOTED;
		public string FIELD_file_curRemark_QUOTED { get { return _FIELD_file_curRemark_QUOTED; } }

		private string _FIELD_file_lastVerId_QUOTED;
		public string FIELD_file_lastVerId_QUOTED { get { return _FIELD_file_lastVerId_QUOTED; } }

		private string _FIELD_file_lastVerNumStr_QUOTED;
		public string FIELD_file_lastVerNumStr_QUOTED { get { return _FIELD_file_lastVerNumStr_QUOTED; } }

		private string _FIELD_file_lastSize_QUOTED;
		public string FIELD_file_lastSize_QUOTED { get { return _FIELD_file_lastSize_QUOTED; } }

		private string _FIELD_file_lastCode_QUOTED;
		public string FIELD_file_lastCode_QUOTED { get { return _FIELD_file_lastCode_QUOTED; } }

		private string _FIELD_file_lastRemark_QUOTED;
		public string FIELD_file_lastRemark_QUOTED { get { return _FIELD_file_lastRemark_QUOTED; } }

		private string _FIELD_file_guid_QUOTED;
		public string FIELD_file_guid_QUOTED { get { return _FIELD_file_guid_QUOTED; } }

		private string _FIELD_file_path_QUOTED;
		public string FIELD_file_path_QUOTED { get { return _FIELD_file_path_QUOTED; } }

		private string _FIELD_file_name_QUOTED;
		public string FIELD_file_name_QUOTED { get { return _FIELD_file_name_QUOTED; } }

		private string _FIELD_file_extName_QUOTED;
		public string FIELD_file_extName_QUOTED { get { return _FIELD_file_extName_QUOTED; } }

		private string _FIELD_file_contentType_QUOTED;
		public string FIELD_file_contentType_QUOTED { get { return _FIELD_file_contentType_QUOTED; } }

		private string _FIELD_file_totalSize_QUOTED;
		public string FIELD_file_totalSize_QUOTED { get { return _FIELD_file_totalSize_QUOTED; } }

		/// <summary>
		/// Like instance_id, folder_id and inc_id, this field name has no file_ prefix; the
		/// property it reads is SecurityLevelId.
		/// </summary>
		private string _FIELD_securityLevel_id_QUOTED;
		public string FIELD_securityLevel_id_QUOTED { get { return _FIELD_securityLevel_id_QUOTED; } }

		private string _FIELD_file_state_QUOTED;
		public string FIELD_file_state_QUOTED { get { return _FIELD_file_state_QUOTED; } }

		private string _FIELD_file_currentOperatorId_QUOTED;
		public string FIELD_file_currentOperatorId_QUOTED { get { return _FIELD_file_currentOperatorId_QUOTED; } }

		private string _FIELD_file_ownerId_QUOTED;
		public string FIELD_file_ownerId_QUOTED { get { return _FIELD_file_ownerId_QUOTED; } }

		private string _FIELD_file_createType_QUOTED;
		public string FIELD_file_createType_QUOTED { get { return _FIELD_file_createType_QUOTED; } }

		private string _FIELD_file_createTime_QUOTED;
		public string FIELD_file_createTime_QUOTED { get { return _FIELD_file_createTime_QUOTED; } }

		private string _FIELD_file_createOperator_QUOTED;
		public string FIELD_file_createOperator_QUOTED { get { return _FIELD_file_createOperator_QUOTED; } }

		private string _FIELD_file_modifyTime_QUOTED;
		public string FIELD_file_modifyTime_QUOTED { get { return _FIELD_file_modifyTime_QUOTED; } }

		private string _FIELD_file_modifyOperator_QUOTED;
		public string FIELD_file_modifyOperator_QUOTED { get { return _FIELD_file_modifyOperator_QUOTED; } }

		private string _FIELD_file_archiveTime_QUOTED;
		public string FIELD_file_archiveTime_QUOTED { get { return _FIELD_file_archiveTime_QUOTED; } }

		private string _FIELD_file_archiveOperator_QUOTED;
		public string FIELD_file_archiveOperator_QUOTED { get { return _FIELD_file_archiveOperator_QUOTED; } }

		private string _FIELD_inc_id_QUOTED;
		public string FIELD_inc_id_QUOTED { get { return _FIELD_inc_id_QUOTED; } }

		private string _FIELD_file_remark_QUOTED;
		public string FIELD_file_remark_QUOTED { get { return _FIELD_file_remark_QUOTED; } }

		private string _FIELD_file_type_QUOTED;
		public string FIELD_file_type_QUOTED { get { return _FIELD_file_type_QUOTED; } }

		/// <summary>
		/// These two last-version names have no cur counterpart among the columns listed in this
		/// class.
		/// </summary>
		private string _FIELD_file_lastVerName_QUOTED;
		public string FIELD_file_lastVerName_QUOTED { get { return _FIELD_file_lastVerName_QUOTED; } }

		private string _FIELD_file_lastVerExtName_QUOTED;
		public string FIELD_file_lastVerExtName_QUOTED { get { return _FIELD_file_lastVerExtName_QUOTED; } }

		private string _FIELD_file_effectiveTime_QUOTED;
		public string FIELD_file_effectiveTime_QUOTED { get { return _FIELD_file_effectiveTime_QUOTED; } }

		private string _FIELD_file_expirationTime_QUOTED;
		public string FIELD_file_expirationTime_QUOTED { get { return _FIELD_file_expirationTime_QUOTED; } }

		private string _FIELD_file_cipherText_QUOTED;
		public string FIELD_file_cipherText_QUOTED { get { return _FIELD_file_cipherText_QUOTED; } }

		private string _FIELD_file_offlinePermission_QUOTED;
		public string FIELD_file_offlinePermission_QUOTED { get { return _FIELD_file_offlinePermission_QUOTED; } }

		/// <summary>
		/// Returns typeof(DmsFileDataEntity).Name, the simple class name without namespace. It is
		/// the entity's type name, not a table name wrapped in delimiters. It is evaluated on each
		/// get, not stored like the column names, and it follows any rename of the entity class.
		/// </summary>
		public string TABLE_NAME_QUOTED
		{
			get { return typeof(DmsFileDataEntity).Name; }
		}

		/// <summary>
		/// Fills every column value by passing an expression that selects one entity property. No
		/// DmsFileDataEntity instance is created here: each lambda is handed over as an expression
		/// tree, and the constructor itself never calls it.
		/// </summary>
		public TABLE_dms_file()
		{
			// Each value is whatever PriroRo2Utility.GetPropertyName returns for the property in the
			// lambda. The field name, such as file_id, only pairs it with the property, such as
			// FileId.
			_FIELD_file_id_QUOTED = GetPropertyName(p => p.FileId);
			// Because the lambda's return type is object, a value-type property shows up in the
			// expression tree wrapped in a conversion node. A reference-type property appears as a
			// bare member access. Both shapes are passed on to PriroRo2Utility.GetPropertyName.
			_FIELD_instance_id_QUOTED = GetPropertyName(p => p.InstanceId);
			_FIELD_folder_id_QUOTED = GetPropertyName(p => p.FolderId);
			_FIELD_file_curVerId_QUOTED = GetPropertyName(p => p.FileCurVerId);
			_FIELD_file_curVerNumStr_QUOTED = GetPropertyName(p => p.FileCurVerNumStr);
			_FIELD_file_curSize_QUOTED = GetPropertyName(p => p.FileCurSize);
			_FIELD_file_curCode_QUOTED = GetPropertyName(p => p.FileCurCode);
			_FIELD_file_curRemark_QUOTED = GetPropertyName(p => p.FileCurRemark);
			_FIELD_file_lastVerId_QUOTED = GetPropertyName(p => p.FileLastVerId);
			_FIELD_file_lastVerNumStr_QUOTED = GetPropertyName(p => p.FileLastVerNumStr);
			_FIELD_file_lastSize_QUOTED = GetPropertyName(p => p.FileLastSize);
			_FIELD_file_lastCode_QUOTED = GetPropertyName(p => p.FileLastCode);
			_FIELD_file_lastRemark_QUOTED = GetPropertyName(p => p.FileLastRemark);
			_FIELD_file_guid_QUOTED = GetPropertyName(p => p.FileGuid);
			_FIELD_file_path_QUOTED = GetPropertyName(p => p.FilePath);
			_FIELD_file_name_QUOTED = GetPropertyName(p => p.FileName);
			_FIELD_file_extName_QUOTED = GetPropertyName(p => p.FileExtName);
			_FIELD_file_contentType_QUOTED = GetPropertyName(p => p.FileContentType);
			_FIELD_file_totalSize_QUOTED = GetPropertyName(p => p.FileTotalSize);
			_FIELD_securityLevel_id_QUOTED = GetPropertyName(p => p.SecurityLevelId);
			_FIELD_file_state_QUOTED = GetPropertyName(p => p.FileState);
			_FIELD_file_currentOperatorId_QUOTED = GetPropertyName(p => p.FileCurrentOperatorId);
			_FIELD_file_ownerId_QUOTED = GetPropertyName(p => p.FileOwnerId);
			_FIELD_file_createType_QUOTED = GetPropertyName(p => p.FileCreateType);
			_FIELD_file_createTime_QUOTED = GetPropertyName(p => p.FileCreateTime);
			_FIELD_file_createOperator_QUOTED = GetPropertyName(p => p.FileCreateOperator);
			_FIELD_file_modifyTime_QUOTED = GetPropertyName(p => p.FileModifyTime);
			_FIELD_file_modifyOperator_QUOTED = GetPropertyName(p => p.FileModifyOperator);
			_FIELD_file_archiveTime_QUOTED = GetPropertyName(p => p.FileArchiveTime);
			_FIELD_file_archiveOperator_QUOTED = GetPropertyName(p => p.FileArchiveOperator);
			_FIELD_inc_id_QUOTED = GetPropertyName(p => p.IncId);
			_FIELD_file_remark_QUOTED = GetPropertyName(p => p.FileRemark);
			_FIELD_file_type_QUOTED = GetPropertyName(p => p.FileType);
			_FIELD_file_lastVerName_QUOTED = GetPropertyName(p => p.FileLastVerName);
			_FIELD_file_lastVerExtName_QUOTED = GetPropertyName(p => p.FileLastVerExtName);
			_FIELD_file_effectiveTime_QUOTED = GetPropertyName(p => p.FileEffectiveTime);
			_FIELD_file_expirationTime_QUOTED = GetPropertyName(p => p.FileExpirationTime);
			_FIELD_file_cipherText_QUOTED = GetPropertyName(p => p.FileCipherText);
			// Adding a column takes a private field, a getter and an assignment here. Without the
			// assignment the field keeps its default of null, and its getter returns null.
			_FIELD_file_offlinePermission_QUOTED = GetPropertyName(p => p.FileOfflinePermission);
		}

	   /// <summary>
	   /// Fixes the utility's type argument to DmsFileDataEntity, so the constructor's lambdas
	   /// infer p as that type without naming it. It returns the utility's result unchanged.
	   /// Because it is public, callers can also resolve names of entity properties that have no
	   /// field in this class.
	   /// </summary>
	   public string GetPropertyName(Expression<Func<DmsFileDataEntity, object>> expr)
	   {
		   return PriroRo2Utility.GetPropertyName<DmsFileDataEntity>(expr);
	   }
	}
}
