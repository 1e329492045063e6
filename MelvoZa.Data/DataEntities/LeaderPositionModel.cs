/*
 * Maps the org_leaderPosition table, where each row pairs a PositionId with a LeaderPositionId.
 * Both are strings of at most 50 characters. The integer key is stored in the group_id column and
 * comes from the native generator.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_leaderPosition")]
 public   class LeaderPositionModel
    {

        public LeaderPositionModel()
        {
        }


        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "group_id", TypeType = typeof(int))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_leaderPosition_sequence")]
        public virtual int ID { get; set; }

        /// <summary>
        /// The mapping caps this at 50 characters, shorter than the 100 allowed for position_id in
        /// org_position.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "PositionId", Column = "position_id", TypeType = typeof(string), Length = 50)]
        public virtual string PositionId { get; set; }


        [NHibernate.Mapping.Attributes.Property(Name = "LeaderPositionId", Column = "leader_positionId", TypeType = typeof(string), Length = 50)]
        public virtual string LeaderPositionId { get; set; }

    }
}
