using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_fileMailAttachment]
	/// </summary>
	[Serializable]
	[Class(Table = "dms_fileMailAttachment")]
	public partial class DmsFileMailAttachmentDataEntity {
    #region 实体属性
    #region key properties
    /// <summary>
    /// The key is the pair of mail and file version, so a version can be attached to a given mail
    /// only once.
    /// </summary>
    [CompositeId(1)]
		[KeyProperty(2, Name = "MailId", Column = "mail_id", TypeType = typeof(int))]
		[KeyProperty(3, Name = "FileVerId", Column = "file_verId", TypeType = typeof(int))]
		public virtual int MailId { get; set; }

		/// <summary>
		/// Length is given on an int column. For a non-string type it has no clear effect.
		/// </summary>
		[Column(Name="FileVerId",Length= 10)]
		public virtual int FileVerId
		{
			get; set;
		}
		#endregion

		[Property(Column = "file_attachType", TypeType = typeof(int), Length = 10)]
		public virtual int FileAttachType
		{
			get; set;
		}
		#endregion
    /// <summary>
    /// These overrides compare the key, so two instances with the same key are equal.
    /// </summary>
    public override int GetHashCode()
    {
      return HashCode.Combine(MailId, FileVerId);
    }
    public override bool Equals(object obj)
    {
      return obj is DmsFileMailAttachmentDataEntity other && MailId == other.MailId && FileVerId == other.FileVerId;
    }
  }
}
