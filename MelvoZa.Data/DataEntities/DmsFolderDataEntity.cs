/*
 * Maps one row of the dms_folder table to an NHibernate entity through mapping attributes. It
 * covers a folder's place in the tree (parent, root and path), its size limits and child counts,
 * its permission and version settings, and its create, modify, delete and purge records. Every
 * member is a virtual auto-property so NHibernate can build lazy proxies. Columns that name the
 * same index are grouped into one composite index when the schema is generated from these
 * attributes.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "dms_folder")]
	public class DmsFolderDataEntity
	{
        #region 数据库列名称字符串
        /// <summary>
        /// Column names of FolderSize and FolderMaxFolderSize kept as constants for code that names
        /// those columns directly; they must change together with the Column values on those two
        /// properties.
        /// </summary>
        public const string MAX_FOLDER_SIZE_CLOUMN = "folder_maxFolderSize";
        public const string FOLDER_SIZE_CLOUMN = "folder_size";
        #endregion

		#region Persistent Properties
		/// <summary>
		/// The native generator lets NHibernate pick identity, sequence or another strategy from
		/// the database dialect, and the sequence_name and initial_value parameters are passed to
		/// it for dialects that use a sequence. folder_id also joins the composite index
		/// index_dms_folder_name_folderid_isdelete.
		/// </summary>
		[Id(0, Name="FolderId", TypeType=typeof(int)), 
		Key(1), Generator(2, Class = "native"),
        Param(3, Name = "sequence_name", Content = "S_dms_folder"), 
        Param(4, Name = "initial_value", Content = "14"), 
		Column(Name = "folder_id", Index = "index_dms_folder_name_folderid_isdelete")]
		public virtual int FolderId{get; set;}

		[ Property(TypeType=typeof(int), Column="instance_id") ] 
		public virtual int InstanceId{get; set;}

		[ Property(TypeType=typeof(int), Column="area_id") ] 
		public virtual int AreaId{get; set;}

		/// <summary>
		/// Shares index_dms_folder_name_folderid_isdelete with folder_id, folder_name and
		/// folder_isDeleted, so the generated schema has one index over all four columns.
		/// </summary>
		[ Property(TypeType=typeof(int), Column="folder_parentFolderId", Index = "index_dms_folder_name_folderid_isdelete") ] 
		public virtual int FolderParentFolderId{get; set;}

		/// <summary>
		/// FolderCurVerId and FolderNewestVerId carry no mapping attribute, so the
		/// attribute-generated mapping leaves them out and they hold only values set in memory.
		/// </summary>
		public virtual int FolderCurVerId{get; set;}

		public virtual int FolderNewestVerId{get; set;}

		/// <summary>
		/// Unique adds a unique constraint on folder_guid in the generated schema, so no two folder
		/// rows can share a GUID string.
		/// </summary>
		[Property(TypeType=typeof(string), Length=36, Column="folder_guid", Unique = true)]
        public virtual string FolderGuid{get; set;}

		[Property(TypeType=typeof(string), Length=100, Column="folder_code", Index = "ix_dms_folder_folder_code")]
        public virtual string FolderCode{get; set;}

		
		[Property(TypeType=typeof(int), Column="folder_sortOrder")]
        public virtual int FolderSortOrder{get; set;}

		/// <summary>
		/// The comma-separated Index value puts folder_name in two indexes: index_dms_folder_name,
		/// used by this column only, and the four-column index shared with the id, parent and
		/// isDeleted columns.
		/// </summary>
		[Property(TypeType=typeof(string), Length=255, Column="folder_name", Index = "index_dms_folder_name,index_dms_folder_name_folderid_isdelete")]
        public virtual string FolderName{get; set;}

		/// <summary>
		/// Column sets the name and an explicit varchar(2000) SQL type, and the bare Property then
		/// takes its type from the C# property.
		/// </summary>
		[Column(Name="folder_path", SqlType = "varchar(2000)", Index = "ix_dms_folder_folder_path"), Property]
        public virtual string FolderPath{get; set;}

		[Property(TypeType=typeof(long), Column="folder_size")]
        public virtual long FolderSize{get; set;}

		[Property(TypeType=typeof(long), Column="folder_maxFolderSize")]
        public virtual long FolderMaxFolderSize{get; set;}

		[Property(TypeType=typeof(long), Column="folder_alertSize")]
        public virtual long FolderAlertSize{get; set;}

		[Property(TypeType=typeof(long), Column="folder_maxFileSize")]
        public virtual long FolderMaxFileSize{get; set;}

		[Property(TypeType=typeof(string), Length=2000, Column="folder_forbiddenFileExtensions")]
        public virtual string FolderForbiddenFileExtensions{get; set;}

		[Property(TypeType=typeof(int), Column="folder_childFoldersCount")]
        public virtual int FolderChildFoldersCount{get; set;}

		[Property(TypeType=typeof(int), Column="folder_childFilesCount")]
        public virtual int FolderChildFilesCount{get; set;}

		[Property(TypeType=typeof(int), Column="securityLevel_id")]
        public virtual int SecurityLevelId{get; set;}

		[Property(TypeType=typeof(int), Column="folder_lockCount")]
        public virtual int FolderLockCount{get; set;}

		[Property(TypeType=typeof(int), Column="folder_permStrategy")]
        public virtual int FolderPermStrategy{get; set;}

		[Property(TypeType=typeof(int), Column="folder_verStrategy")]
        public virtual int FolderVerStrategy{get; set;}

		[Property(TypeType=typeof(int), Column="folder_defaultViewId")]
        public virtual int FolderDefaultViewId{get; set;}

		/// <summary>
		/// folder_state and folder_deleteOperator share
		/// index_dms_folder_folder_deleteOperator_state, giving one index over both columns.
		/// </summary>
		[Property(TypeType=typeof(int), Column="folder_state", Index = "index_dms_folder_folder_deleteOperator_state")]
        public virtual int FolderState{get; set;}

		[Property(TypeType=typeof(int), Column="folder_ownerId")]
        public virtual int FolderOwnerId{get; set;}

		[Property(TypeType=typeof(int), Column="folder_createType")]
        public virtual int FolderCreateType{get; set;}

		[Property(TypeType=typeof(DateTime), Column="folder_createTime")]
        public virtual DateTime FolderCreateTime{get; set;}

		[Property(TypeType=typeof(int), Column="folder_createOperator", Index = "ix_dms_folder_creator")]
        public virtual int FolderCreateOperator{get; set;}

		[Property(TypeType=typeof(DateTime), Column="folder_modifyTime")]
        public virtual DateTime FolderModifyTime{get; set;}

		[Property(TypeType=typeof(int), Column="folder_modifyOperator",Index = "ix_dms_folder_modifyOper")]
        public virtual int FolderModifyOperator{get; set;}

		/// <summary>
		/// FolderArchiveTime and FolderArchiveOperator have no mapping attribute either, so this
		/// mapping neither reads them from dms_folder nor writes them to it.
		/// </summary>
		public virtual DateTime? FolderArchiveTime{get; set;}

		public virtual int FolderArchiveOperator{get; set;}

		[Property(TypeType=typeof(int), Column="folder_type")]
        public virtual int FolderType{get; set;}

		/// <summary>
		/// 脱机文件检出权限
		/// </summary>
		[Property(TypeType = typeof(int), Column = "folder_offlinePermission")]
        public virtual int FolderOfflinePermission { get; set; }

		/// <summary>
		/// 存储解析审批方式 0:表示密码校验方式 1：表示二维码扫码校验方式
		/// </summary>
		[Property(TypeType=typeof(int),Column="folder_ExtensionVerifyType")]
        public virtual int FolderExtensionVerifyType{ get; set; }

		[Property(Column="folder_remark", Length=500)]
        public virtual string FolderRemark{get; set;}

		[Property(TypeType=typeof(string), Length=200, Column="folder_modifyOperatorName")]
        public virtual string FolderModifyOperatorName{get; set;}

		[Property(TypeType=typeof(string), Length=200, Column="folder_createOperatorName")]
        public virtual string FolderCreateOperatorName{get; set;}

		/// <summary>
		/// Nullable, so a folder that was never deleted can hold null here; FolderPurgeTime works
		/// the same way.
		/// </summary>
		[Property(Column="folder_deleteTime")]
        public virtual DateTime? FolderDeleteTime{get; set;}

		/// <summary>
		/// Default="0" sets the column default in the generated DDL. It only takes effect for rows
		/// inserted without this column, because NHibernate writes the mapped property value
		/// itself.
		/// </summary>
		[Property(Column="folder_deleteOperator", Index = "index_dms_folder_folder_deleteOperator_state"), Column(Name = "folder_deleteOperator", Default="0")]
        public virtual int FolderDeleteOperator{get; set;}

		[Property(Column="folder_purgeTime")]
        public virtual DateTime? FolderPurgeTime{get; set;}

		[Property(Column="folder_purgeOperator"), Column(Name = "folder_purgeOperator", Default="0")]
        public virtual int FolderPurgeOperator{get; set;}

		/// <summary>
		/// folder_isDeleted belongs both to index_dms_folder_isdelete on its own and to the
		/// four-column name/id/parent index, with a DDL default of 0.
		/// </summary>
		[Property(TypeType=typeof(bool), Column="folder_isDeleted"), Column(Name = "folder_isDeleted", Default="0", Index = "index_dms_folder_isdelete,index_dms_folder_name_folderid_isdelete")]
        public virtual bool IsDeleted{get; set;}

        [Property(Column = "folder_isCascadeDelete"), Column(Name = "folder_isCascadeDelete", Default = "0")]
        public virtual bool FolderIsCascadeDelete { get; set; }

		[Property(TypeType=typeof(string), Length=255, Column="folder_deleteName")]
        public virtual string FolderDeleteName{get; set;}

		[Property(TypeType=typeof(string), Length=200, Column="folder_deleteOperatorName")]
        public virtual string FolderDeleteOperatorName{get; set;}

		[Property(TypeType=typeof(string), Length=200, Column="folder_purgeOperatorName")]
        public virtual string FolderPurgeOperatorName{get; set;}

        [Property(TypeType = typeof(int), Column = "folder_rootFolderId")]
        public virtual int FolderRootFoldeId { get; set; } 
		#endregion
	}
}
