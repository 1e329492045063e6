/*
 * Maps one row of dms_filepublish, keyed only by the string PublishCode through a composite id
 * with a single key property. Because no generator is involved, callers must assign the code
 * before saving. The other columns hold the document id, name, type and number, the publishing
 * user, time window, permission, password, auth type, state, allowed counts and refused id lists,
 * and nothing in the class relates them to one another.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_filepublish]
	/// </summary>
	[Serializable]
	[Class(Table = "dms_filepublish")]
	public partial class DmsFilePublishDataEntity {
    #region 实体属性
    /// <summary>
    /// Length = 50 limits publish_code in the generated schema, so longer codes fail at the
    /// database, not in this class.
    /// </summary>
    [CompositeId(1)]
		[KeyProperty(2, Name = "PublishCode", Column = "publish_code", TypeType = typeof(string), Length = 50)]
		public virtual string PublishCode
		{
			get; set;
		}

		[Property(Column = "folder_id", TypeType = typeof(int))]
		public virtual int Folder_id
		{
			get; set;
		}

		[Property(Column = "publish_docid", TypeType = typeof(int), Index = "ix_dms_filePublish_file_id")]
		public virtual int PublishDocId
		{
			get; set;
		}

		[Property(Column = "publish_docname", TypeType = typeof(string), Length = 500, Index = "ix_dms_filePublish_docname")]
		public virtual string PublishDocName
		{
			get; set;
		}

		[Property(Column = "publish_doctype", TypeType = typeof(int))]
		public virtual int PublishDocType
		{
			get; set;
		}

		[Property(Column = "publish_docnum", TypeType = typeof(int))]
		public virtual int PublishDocNum
		{
			get; set;
		}

		[Property(Column = "publish_name", TypeType = typeof(string), Length = 255)]
		public virtual string PublishName
		{
			get; set;
		}

		/// <summary>
		/// PublishTime is nullable, but PublishBeginTime and PublishEndTime are plain DateTime, so
		/// an unset begin or end reads as DateTime.MinValue rather than null.
		/// </summary>
		[Property(Column = "publish_time", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> PublishTime
		{
			get; set;
		}

		[Property(Column = "user_id", TypeType = typeof(int), Index = "fk_dms_filePublish_userId")]
		public virtual int UserId
		{
			get; set;
		}

		[Property(Column = "user_name", TypeType = typeof(string), Length = 255)]
		public virtual string UserName
		{
			get; set;
		}

		[Property(Column = "publish_beginTime", TypeType = typeof(DateTime))]
		public virtual DateTime PublishBeginTime
		{
			get; set;
		}

		[Property(Column = "publish_endTime", TypeType = typeof(DateTime))]
		public virtual DateTime PublishEndTime
		{
			get; set;
		}

		[Property(Column = "publish_permission", TypeType = typeof(int))]
		public virtual int PublishPermission
		{
			get; set;
		}

		[Property(Column = "publish_password", TypeType = typeof(string), Length = 64)]
		public virtual string PublishPassword
		{
			get; set;
		}

		[Property(Column = "publish_authType", TypeType = typeof(int))]
		public virtual int PublishAuthType
		{
			get; set;
		}

		[Property(Column = "publish_state", TypeType = typeof(int), Index = "fk_dms_filePublish_publish_state")]
		public virtual int PublishState
		{
			get; set;
		}

		[Property(Column = "publish_remark", TypeType = typeof(string), Length = 2000)]
		public virtual string PublishRemark
		{
			get; set;
		}

		[Property(Column = "publish_allowDownloadCount", TypeType = typeof(int))]
		public virtual int PublishAllowDownloadCount
		{
			get; set;
		}

		[Property(Column = "publish_allowPreviewCount", TypeType = typeof(int))]
		public virtual int PublishAllowPreviewCount
		{
			get; set;
		}

		[Property(Column = "publish_recursive", TypeType = typeof(bool))]
		public virtual bool PublishRecursive
		{
			get; set;
		}

		/// <summary>
		/// The refused folder and file ids are free text of up to 2000 characters each, and this
		/// class does not parse or validate them.
		/// </summary>
		[Property(Column = "publish_refuseFolderIds", TypeType = typeof(string), Length = 2000)]
		public virtual string PublishRefuseFolderIds
		{
			get; set;
		}

		[Property(Column = "publish_refuseFileIds", TypeType = typeof(string), Length = 2000)]
		public virtual string PublishRefuseFileIds
		{
			get; set;
		}

		[Property(Column = "publish_sp1", TypeType = typeof(string), Length = 2000)]
		public virtual string PublishSp1
		{
			get; set;
		}

		[Property(Column = "publish_sp2", TypeType = typeof(string), Length = 2000)]
		public virtual string PublishSp2
		{
			get; set;
		}
		#endregion
    /// <summary>
    /// Key equality: two loaded objects with the same PublishCode compare equal.
    /// </summary>
    public override int GetHashCode()
    {
      // HashCode.Combine still mixes in a per-process seed, so the hash is stable only within one
      // run. A null PublishCode hashes without error.
      return HashCode.Combine(PublishCode);
    }
    public override bool Equals(object obj)
    {
      // String == compares ordinally and case-sensitively, so codes that differ only in case count
      // as different entities. Two new instances whose PublishCode is still null compare equal.
      return obj is DmsFilePublishDataEntity other && PublishCode == other.PublishCode;
    }
  }
}
