/*
 * Maps one row of the dms_file table to an NHibernate entity through mapping attributes, so the
 * schema, its indexes and its column defaults can be generated from the class itself. Every
 * property is virtual, so NHibernate can hand out lazy-loading proxies that override them. Many
 * columns come in parallel groups, such as the cur and last version fields and the create, modify,
 * archive, delete and purge operator, time and name fields. The class does not keep those groups
 * consistent with one another; callers set each field. Two properties carry no mapping attribute
 * and never reach the database.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
  /// <summary>
  /// Object that represents a record of the table [dms_file]
  /// </summary>
  [Serializable]
  [Class(Table = "dms_file")]
  public partial class DmsFileDataEntity {
    #region 实体属性
		/// <summary>
		/// The native generator lets NHibernate choose the key strategy from the database dialect,
		/// and the Param entries only take effect where it uses a sequence. NHibernate fills FileId
		/// in on save, so callers do not assign it.
		/// </summary>
		[Id(0, Name="FileId", Column = "file_id", TypeType = typeof(int))]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_file")]
		[Param(4, Name = "initial_value", Content = "24")]
		public virtual int FileId
		{
			get; set;
		}

		[Property(Column = "instance_id", TypeType = typeof(int), Index = "fk_dms_file_dms_instance")]
		public virtual int InstanceId
		{
			get; set;
		}

		/// <summary>
		/// A comma-separated Index lists every index the column belongs to. Properties that repeat
		/// a name are combined into one multi-column index when the schema is generated, as
		/// index_dms_file_file_deleteOperator_state_folderid is here and on FileState and
		/// FileDeleteOperator, so renaming it on one property splits that index.
		/// </summary>
		[Property(Column = "folder_id", TypeType = typeof(int), Index = "_dta_index_dms_file_9_245575913__K3,index_dms_file_file_deleteOperator_state_folderid")]
		public virtual int FolderId
		{
			get; set;
		}

		[Property(Column = "file_curVerId", TypeType = typeof(int))]
		public virtual int FileCurVerId
		{
			get; set;
		}

		[Property(Column = "file_curVerNumStr", TypeType = typeof(string), Length = 50)]
		public virtual string FileCurVerNumStr
		{
			get; set;
		}

		[Property(Column = "file_curSize", TypeType = typeof(long))]
		public virtual long FileCurSize
		{
			get; set;
		}

		[Property(Column = "file_curCode", TypeType = typeof(string), Length = 100)]
		public virtual string FileCurCode
		{
			get; set;
		}

		[Property(Column = "file_curRemark", TypeType = typeof(string), Length = 2000)]
		public virtual string FileCurRemark
		{
			get; set;
		}

		[Property(Column = "file_lastVerId", TypeType = typeof(int))]
		public virtual int FileLastVerId
		{
			get; set;
		}

		[Property(Column = "file_lastVerNumStr", TypeType = typeof(string), Length = 50)]
		public virtual string FileLastVerNumStr
		{
			get; set;
		}

		[Property(Column = "file_lastSize", TypeType = typeof(long))]
		public virtual long FileLastSize
		{
			get; set;
		}

		[Property(Column = "file_lastCode", TypeType = typeof(string), Length = 100)]
		public virtual string FileLastCode
		{
			get; set;
		}

		[Property(Column = "file_lastRemark", TypeType = typeof(string), Length = 2000)]
		public virtual string FileLastRemark
		{
			get; set;
		}

		/// <summary>
		/// Unique = true puts a unique constraint on file_guid in the generated schema, so a
		/// duplicate FileGuid fails at the database on insert or update; NHibernate does not check
		/// it beforehand.
		/// </summary>
		[Property(Column = "file_guid", TypeType = typeof(string), Length = 200, Unique = true)]
		public virtual string FileGuid
		{
			get; set;
		}

		/// <summary>
		/// Unlike the other string columns, file_path takes its SQL type, varchar(2000), straight
		/// from the nested Column attribute rather than from a Length. The generated column type
		/// therefore does not depend on the dialect's string mapping.
		/// </summary>
		[Property]
		[Column(Name="file_path", SqlType="varchar(2000)", Index = "ix_dms_file_file_path")]
		public virtual string FilePath
		{
			get; set;
		}

		[Property(Column = "file_name", TypeType = typeof(string), Length = 255)]
		public virtual string FileName
		{
			get; set;
		}

		[Property(Column = "file_extName", TypeType = typeof(string), Length = 32)]
		public virtual string FileExtName
		{
			get; set;
		}

		[Property(Column = "file_totalSize", TypeType = typeof(long), Index = "_dta_index_dms_file_7_245575913__K19_15")]
		public virtual long FileTotalSize
		{
			get; set;
		}

		[Property(Column = "securityLevel_id", TypeType = typeof(int))]
		public virtual int SecurityLevelId
		{
			get; set;
		}

		[Property(Column = "file_state", TypeType = typeof(int), Index = "ix_file_state,index_dms_file_file_deleteOperator_state_folderid")]
		public virtual int FileState
		{
			get; set;
		}

		[Property(Column = "file_currentOperatorId", TypeType = typeof(int), Index = "ix_file_currentOperatorId")]
		public virtual int FileCurrentOperatorId
		{
			get; set;
		}

		[Property(Column = "file_ownerId", TypeType = typeof(int))]
		public virtual int FileOwnerId
		{
			get; set;
		}

		[Property(Column = "file_createType", TypeType = typeof(int))]
		public virtual int FileCreateType
		{
			get; set;
		}

		/// <summary>
		/// FileCreateTime and FileModifyTime are plain DateTime, so they hold DateTime.MinValue
		/// until set. The archive, effective, expiration, delete and purge times are nullable and
		/// map NULL to null.
		/// </summary>
		[Property(Column = "file_createTime", TypeType = typeof(DateTime), Index = "ix_file_createTime")]
		public virtual DateTime FileCreateTime
		{
			get; set;
		}

		[Property(Column = "file_createOperator", TypeType = typeof(int), Index = "ix_file_creator")]
		public virtual int FileCreateOperator
		{
			get; set;
		}

		[Property(Column = "file_modifyTime", TypeType = typeof(DateTime), Index = "_dat_index_file_modifyTime")]
		public virtual DateTime FileModifyTime
		{
			get; set;
		}

		[Property(Column = "file_modifyOperator", TypeType = typeof(int), Index = "ix_file_modifyOperator")]
		public virtual int FileModifyOperator
		{
			get; set;
		}

		[Property(Column = "file_archiveTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> FileArchiveTime
		{
			get; set;
		}

		/// <summary>
		/// Default = "0" only shapes the column default in the generated schema. Inserts through
		/// this mapping send the property value, which for an unset int is already 0, so the
		/// database default only applies to rows written by other means.
		/// </summary>
		[Property(Column = "file_archiveOperator", TypeType = typeof(int))]
		[Column(Name = "file_archiveOperator", Default = "0")]
		public virtual int FileArchiveOperator
		{
			get; set;
		}

		/// <summary>
		/// No TypeType is given, so NHibernate infers the column type from the property type,
		/// string.
		/// </summary>
		[Property(Column = "inc_id", Length = 50)]
		public virtual string IncId
		{
			get; set;
		}

		[Property(Column = "file_remark", TypeType = typeof(string), Length = 2000)]
		public virtual string FileRemark
		{
			get; set;
		}

		[Property(Column = "file_type", TypeType = typeof(int))]
		public virtual int FileType
		{
			get; set;
		}

		[Property(Column = "file_lastVerName", TypeType = typeof(string), Length = 2000)]
		public virtual string FileLastVerName
		{
			get; set;
		}

		[Property(Column = "file_lastVerExtName", TypeType = typeof(string), Length = 32)]
		public virtual string FileLastVerExtName
		{
			get; set;
		}

		[Property(Column = "file_effectiveTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> FileEffectiveTime
		{
			get; set;
		}

		[Property(Column = "file_expirationTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> FileExpirationTime
		{
			get; set;
		}

		[Property(Column = "file_cipherText", TypeType = typeof(bool))]
		public virtual bool FileCipherText
		{
			get; set;
		}

		[Property(Column = "file_offlinePermission", TypeType = typeof(int))]
		public virtual int FileOfflinePermission
		{
			get; set;
		}

		[Property(Column = "file_modifyOperatorName", TypeType = typeof(string), Length = 200)]
		public virtual string FileModifyOperatorName
		{
			get; set;
		}

		[Property(Column = "file_createOperatorName", TypeType = typeof(string), Length = 200)]
		public virtual string FileCreateOperatorName
		{
			get; set;
		}

        /// <summary>
        /// FileContentType and FolderName have no Property attribute, so NHibernate neither loads
        /// nor saves them. A freshly loaded entity has FileContentType as an empty string and
        /// FolderName as null.
        /// </summary>
        public virtual string FileContentType { get; set; } = string.Empty;

        public virtual string FolderName { get; set; }

        [Property(Column = "file_deleteTime")]
		public virtual Nullable<DateTime> FileDeleteTime
		{
			get; set;
		}

		[Property(Column = "file_deleteOperator", Index="index_dms_file_file_deleteOperator_state,index_dms_file_file_deleteOperator_state_folderid")]
        [Column(Name="file_deleteOperator",Default = "0")]
        public virtual int FileDeleteOperator
		{
			get; set;
		}

		[Property(Column = "file_purgeTime")]
		public virtual Nullable<DateTime> FilePurgeTime
		{
			get; set;
		}

		[Property(Column = "file_purgeOperator")]
        [Column(Name = "file_purgeOperator", Default = "0")]
        public virtual int FilePurgeOperator
		{
			get; set;
		}

		/// <summary>
		/// IsDeleted, IsIsolated, IndexState and FileRootFoldeId differ from their column names.
		/// HQL and criteria queries must use these property names, while raw SQL uses
		/// file_isDeleted, file_isolation, file_indexState and file_rootFolderId.
		/// </summary>
		[Property(Column = "file_isDeleted", TypeType = typeof(bool))]
        [Column(Name = "file_isDeleted", Default = "0", Index = "index_dms_file_isdelete")]
        public virtual bool IsDeleted
		{
			get; set;
		}

		[Property(Column = "file_isCascadeDelete")]
        [Column(Name = "file_isCascadeDelete", Default = "0")]
        public virtual bool FileIsCascadeDelete
		{
			get; set;
		}

		[Property(Column = "file_isolation", TypeType = typeof(bool), Index = "index_dms_file_file_isolation")]
        [Column(Name = "file_isolation", Default = "0")]
        public virtual bool IsIsolated
		{
			get; set;
		}

		[Property(Column = "file_indexState", TypeType = typeof(int))]
        [Column(Name = "file_indexState", Default = "0")]
        public virtual int IndexState
		{
			get; set;
		}

		[Property(Column = "file_currentOperatorName", TypeType = typeof(string), Length = 200)]
		public virtual string FileCurrentOperatorName
		{
			get; set;
		}

		[Property(Column = "file_deleteOperatorName", TypeType = typeof(string), Length = 200)]
		public virtual string FileDeleteOperatorName
		{
			get; set;
		}

		[Property(Column = "file_purgeOperatorName", TypeType = typeof(string), Length = 200)]
		public virtual string FilePurgeOperatorName
		{
			get; set;
		}

		[Property(Column = "file_rootFolderId", TypeType = typeof(int))]
		public virtual int FileRootFoldeId
		{
			get; set;
		}

		[Property(Column = "file_fuseBackup", TypeType = typeof(int))]
		[Column(Name="file_fuseBackup",Default = "0")]
		public virtual int FileFuseBackup
		{
			get; set;
		}

		[Property(Column = "file_securityscan", TypeType = typeof(int))]
        [Column(Name = "file_securityscan", Default = "0")]
        public virtual int FileSecurityscan
		{
			get; set;
		}
		#endregion
	}
}
