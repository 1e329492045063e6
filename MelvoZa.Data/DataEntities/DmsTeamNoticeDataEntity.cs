/*
 * Maps the dms_teamnotice table, one notice per row. A notice is tied to a team only by the plain
 * integer Teamid, with no NHibernate relation to the team entity.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// dms_teamnotice
	/// </summary>
	[Serializable]
	[Class(Table="dms_teamnotice")]
	public partial class DmsTeamNoticeDataEntity
	{
		/// <summary>
		/// With no Generator the identifier is assigned, so code must set a unique string of at
		/// most 50 characters before saving; NHibernate does not create one.
		/// </summary>
		[Id(0, Name="Id", TypeType =typeof(string), Column="id", Length=50)]
		[Key(1)]
		public virtual string Id { get; set; }
		[Property(Name="Teamid",TypeType=typeof(int),Column="teamid")]
		public virtual int Teamid { get; set; }
		[Property(Name="Title",TypeType=typeof(string),Length=150,Column="title")]
		public virtual string Title { get; set; }
		[Property(Name="Content",TypeType=typeof(string),Length=500,Column="content")]
		public virtual string Content { get; set; }
		[Property(Name="NoticeTime",TypeType=typeof(DateTime),Column="noticeTime")]
		public virtual DateTime NoticeTime { get; set; }
		/// <summary>
		/// The creator id is a string of up to 50 characters, unlike the integer user ids in the
		/// team tables.
		/// </summary>
		[Property(Name="Creatorid",TypeType=typeof(string),Length=50,Column="creatorid")]
		public virtual string Creatorid { get; set; }
		[Property(Name="Creatorname",TypeType=typeof(string),Length=50,Column="creatorname")]
		public virtual string Creatorname { get; set; }
		[Property(Name="Remark",TypeType=typeof(string),Length=500,Column="remark")]
		public virtual string Remark { get; set; }
	}
}
