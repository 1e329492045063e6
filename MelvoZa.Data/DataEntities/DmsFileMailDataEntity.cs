/*
 * Maps one row of dms_filemail. MailId comes from the native generator, which uses the
 * S_dms_filemail sequence on dialects that need one. The to, subject and body columns take up to
 * 5000 characters each, and mail_code is indexed for lookups by code.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_filemail]
	/// </summary>
	[Serializable]
	[Class(Table = "dms_filemail")]
	public partial class DmsFileMailDataEntity {
    #region 实体属性
		[Id(0, Name="MailId", Column = "mail_id", TypeType = typeof(int))]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_filemail")]
		public virtual int MailId
		{
			get; set;
		}

		[Property(Column = "user_id", TypeType = typeof(int), Length = 10)]
		public virtual int UserId
		{
			get; set;
		}

		[Property(Column = "mail_to", TypeType = typeof(string), Length = 5000)]
		public virtual string MailTo
		{
			get; set;
		}

		[Property(Column = "mail_subject", TypeType = typeof(string), Length = 5000)]
		public virtual string MailSubject
		{
			get; set;
		}

		[Property(Column = "mail_body", TypeType = typeof(string), Length = 5000)]
		public virtual string MailBody
		{
			get; set;
		}

		/// <summary>
		/// The expired, add and send times are non-nullable DateTime, so an unset time holds
		/// DateTime.MinValue rather than null. A null check cannot tell an unsent mail from a sent
		/// one.
		/// </summary>
		[Property(Column = "mail_expiredTime", TypeType = typeof(DateTime))]
		public virtual DateTime MailExpiredTime
		{
			get; set;
		}

		[Property(Column = "mail_security", TypeType = typeof(int), Length = 10)]
		public virtual int MailSecurity
		{
			get; set;
		}

		[Property(Column = "mail_code", TypeType = typeof(string), Length = 50, Index = "ix_dms_fileMail_mail_code")]
		public virtual string MailCode
		{
			get; set;
		}

		[Property(Column = "mail_addTime", TypeType = typeof(DateTime))]
		public virtual DateTime MailAddTime
		{
			get; set;
		}

		[Property(Column = "mail_sendTime", TypeType = typeof(DateTime))]
		public virtual DateTime MailSendTime
		{
			get; set;
		}

		[Property(Column = "mail_state", TypeType = typeof(int), Length = 10)]
		public virtual int MailState
		{
			get; set;
		}

		[Property(Column = "mail_description", TypeType = typeof(string), Length = 200)]
		public virtual string MailDescription
		{
			get; set;
		}

		
		[Property(Column = "mail_password", TypeType = typeof(string), Length = 50)]
		public virtual string MailPassword
		{
			get; set;
		}

		#endregion
	}
}
