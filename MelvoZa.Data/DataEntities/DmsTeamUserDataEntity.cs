/*
 * Maps the dms_teamuser table, one row per user in a team, which the inverse Users bag on
 * DmsTeamDataEntity reads through the shared team_id column. Several index names repeat across
 * TeamId, UserId and UserStatus, so schema export builds multi-column indexes from them.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// dms_teamuser
	/// </summary>
	[Serializable]
	[Class(Table="dms_teamuser")]
	public partial class DmsTeamUserDataEntity
	{
		[Id(0, Name="Id", TypeType =typeof(int), Column="id")]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_teamuser")]
		public virtual int Id { get; set; }
		/// <summary>
		/// An index name listed on more than one property becomes a single index over all of them.
		/// The last two names here also appear on UserId, and the last one on UserStatus too, which
		/// gives a TeamId+UserId index and a TeamId+UserId+UserStatus index. UserId and UserStatus
		/// also share index_dms_teamUser_userId_userStatus.
		/// </summary>
		[Property(Name="TeamId",TypeType=typeof(int), Index="index_dms_teamUser_team_id,_dta_index_dms_teamUser_c_7_1344723843__K1_K2,_dta_index_dms_teamUser_7_1344723843__K2_K5_K1",Column="team_id")]
		public virtual int TeamId { get; set; }
		[Property(Name="UserId",TypeType=typeof(int), Index="index_dms_teamUser_user_id, _dta_index_dms_teamUser_c_7_1344723843__K1_K2,_dta_index_dms_teamUser_7_1344723843__K2_K5_K1,index_dms_teamUser_userId_userStatus",Column="user_id")]
		public virtual int UserId { get; set; }
		[Property(Name="UserType",TypeType=typeof(int),Column="user_type")]
		public virtual int UserType { get; set; }
		[Property(Name="UserAddTime",TypeType=typeof(DateTime),Column="user_AddTime")]
		public virtual DateTime UserAddTime { get; set; }
		[Property(Name="UserStatus",TypeType=typeof(int), Index="index_dms_teamUser_status, _dta_index_dms_teamUser_7_1344723843__K2_K5_K1,index_dms_teamUser_userId_userStatus",Column="user_status")]
		public virtual int UserStatus { get; set; }
        /// <summary>
        /// Isstick and Sticktime are mapped per membership row here, while DmsTeamExDataEntity has
        /// unmapped properties with the same names.
        /// </summary>
        [Property(Name="Isstick",TypeType=typeof(int),Column="isstick")]
	    public virtual int Isstick { get; set; }
	    [Property(Name="Sticktime",TypeType=typeof(DateTime),Column="sticktime")]
	    public virtual DateTime Sticktime { get; set; }
	}
}
