/*
 * Maps the dms_team table through NHibernate mapping attributes. It has two lazy, inverse
 * one-to-many bags, which load team members and stick rows on first access inside an open session.
 * Every mapped member is virtual, so NHibernate can put lazy proxies in their place. The derived
 * class adds two values that have no mapping attributes.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// dms_team
	/// </summary>
	[Serializable]
	[Class(Table="dms_team")]
	public partial class DmsTeamDataEntity
	{
		/// <summary>
		/// The native generator lets the database dialect choose identity, sequence or similar, and
		/// the sequence_name parameter applies only when it picks a sequence. The leading numbers
		/// in these attributes set the order of the generated mapping elements.
		/// </summary>
		[Id(0, Name="TeamId", TypeType =typeof(int), Column="team_id")]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_team")]
		public virtual int TeamId { get; set; }
		[Property(Name="TeamName",TypeType=typeof(string),Column="team_name", Index="index_dms_team_name")]
		public virtual string TeamName { get; set; }
		[Property(Name="TeamCreateOperator",TypeType=typeof(int),Column="team_createOperator")]
		public virtual int TeamCreateOperator { get; set; }
		[Property(Name="TeamCreateTime",TypeType=typeof(DateTime),Column="team_createTime", Index="index_team_createTime")]
		public virtual DateTime TeamCreateTime { get; set; }
		[Property(Name="TeamModifyOperator",TypeType=typeof(int),Column="team_modifyOperator")]
		public virtual int TeamModifyOperator { get; set; }
		[Property(Name="TeamModifyTime",TypeType=typeof(DateTime),Column="team_modifyTime")]
		public virtual DateTime TeamModifyTime { get; set; }
		[Property(Name="FolderId",TypeType=typeof(int),Column="folder_id")]
		public virtual int FolderId { get; set; }
		/// <summary>
		/// 16777216 is 16 × 1024 × 1024, so schema export sizes the icon column for up to 16 MiB.
		/// The property is not lazy, so the whole array is loaded with every team.
		/// </summary>
		[Property(Name="TeamIcon",Type="BinaryBlob",Column="team_icon", Length=16777216)]
		public virtual byte[] TeamIcon { get; set; }
		/// <summary>
		/// Nullable, unlike the other time columns, so a team whose icon was never changed can
		/// store NULL here.
		/// </summary>
		[Property(Name="TeamIconModifyTime",TypeType=typeof(DateTime),Column="team_iconModifyTime")]
		public virtual DateTime? TeamIconModifyTime { get; set; }
		[Property(Name="TeamStatus",TypeType=typeof(int), Index="index_dms_team_status",Column="team_status")]
		public virtual int TeamStatus { get; set; }
		[Property(Name="TeamOwner",TypeType=typeof(int),Column="team_owner")]
		public virtual int TeamOwner { get; set; }
		[Property(Name="TeamRemark",TypeType=typeof(string),Length=2000,Column="team_remark")]
		public virtual string TeamRemark { get; set; }
		
		/// <summary>
		/// Inverse means the member rows own the team_id column, so membership is saved by setting
		/// TeamId on a DmsTeamUserDataEntity, not through this bag. As IEnumerable it has no Add
		/// anyway. XmlIgnore and JsonIgnore keep serializers from reading the lazy collection,
		/// which throws when read outside an open session.
		/// </summary>
		[Bag(0, Inverse = true, Lazy = CollectionLazy.True)]
        [Key(2, Column="team_id", ForeignKey="FK_tempId")]
        [OneToMany(4, ClassType = typeof(DmsTeamUserDataEntity))]
        [XmlIgnore]
        [JsonIgnore]
        public virtual IEnumerable<DmsTeamUserDataEntity> Users { get; set; }


        /// <summary>
        /// Joins DmsStickDataEntity rows whose stick_object equals this team's id, so any stick row
        /// with a matching number is loaded here. stick_object is a string column, so no database
        /// foreign key can tie it to team_id.
        /// </summary>
        [Bag(0, Inverse = true, Lazy = CollectionLazy.True)]
        [Key(2, Column = "stick_object", ForeignKey = "none")]
        [OneToMany(4, ClassType = typeof(DmsStickDataEntity))]
        [XmlIgnore]
        [JsonIgnore]
        public virtual IEnumerable<DmsStickDataEntity> Sticks { get; set; }
	}

    /// <summary>
    /// Isstick and Sticktime carry no mapping attributes and are not virtual, so the attribute
    /// mapping neither loads nor saves them and only code sets them. DmsTeamUserDataEntity has
    /// mapped columns with the same names.
    /// </summary>
    public class DmsTeamExDataEntity : DmsTeamDataEntity 
    {
        public int Isstick { get; set; }
        public DateTime Sticktime { get; set; }
    }
}
