/*
 * Maps the dms_teamlog table, one log entry per row, keyed by a database-generated id. It links to
 * team and user only through plain integer columns.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// dms_teamlog
	/// </summary>
	[Serializable]
	[Class(Table="dms_teamlog")]
	public partial class DmsTeamlogDataEntity
	{
		[Id(0, Name="LogId", TypeType =typeof(int), Column="log_id")]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_teamlog")]
		public virtual int LogId { get; set; }
		[Property(Name="TeamId",TypeType=typeof(int),Column="team_id")]
		public virtual int TeamId { get; set; }
		[Property(Name="UserId",TypeType=typeof(int),Column="user_id")]
		public virtual int UserId { get; set; }
		/// <summary>
		/// The user's name is stored as text of at most 50 characters beside UserId, so it can be
		/// read without a join.
		/// </summary>
		[Property(Name="UserRealName",TypeType=typeof(string),Length=50,Column="user_realName")]
		public virtual string UserRealName { get; set; }
		[Property(Name="LogType",TypeType=typeof(int),Column="log_type")]
		public virtual int LogType { get; set; }
		[Property(Name="LogTime",TypeType=typeof(DateTime),Column="log_time")]
		public virtual DateTime LogTime { get; set; }
		[Property(Name="LogResult",TypeType=typeof(int),Column="log_result")]
		public virtual int LogResult { get; set; }
		/// <summary>
		/// Schema export sizes the log text column at 2000 characters.
		/// </summary>
		[Property(Name="LogContent",TypeType=typeof(string),Length=2000,Column="log_content")]
		public virtual string LogContent { get; set; }
	}
}
