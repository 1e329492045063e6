/*
 * Maps a dms_securitylevel row, a security level with an id, degree, name and type, through
 * NHibernate attributes. Each property also carries a Description label.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;
    using System.ComponentModel;

    [Serializable, Class(Table="dms_securitylevel")]
    public class DmsSecurityLevelDataEntity
    {
        /// <summary>
        /// Where native resolves to the S_dms_securitylevel sequence, generated ids begin at 5
        /// through initial_value.
        /// </summary>
        [Id(0, Column="securityLevel_id", Name="SecurityLevelId", TypeType=typeof(int), Length=10), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_securitylevel"), Param(4, Name="initial_value", Content="5"), Key(1), Description("密级ID")]
        public virtual int SecurityLevelId { get; set; }

        /// <summary>
        /// Degree and type are plain ints, and the entity adds no range check.
        /// </summary>
        [Property(Column="securityLevel_degree", TypeType=typeof(int), Length=10), Description("密级等级")]
        public virtual int SecurityLevelDegree { get; set; }

        [Property(Column="securityLevel_name", TypeType=typeof(string), Length=50), Description("密级名")]
        public virtual string SecurityLevelName { get; set; }

        [Property(Column="securityLevel_type", TypeType=typeof(int), Length=10), Description("密级类型")]
        public virtual int SecurityLevelType { get; set; }
    }
}
