using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Represents a Dms_stick_DataEntity.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_stick")]
    public class DmsStickDataEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        [Id(1, Column = "stick_id", Name = "StickId", TypeType = typeof(int)),Key(2),Generator(3, Class="native"),Param(4, Name="sequence_name",Content="S_dms_stick")]
        public virtual int StickId { get; set; }

        /// <summary>
        /// 置顶类型
        /// </summary>
        [Property(Column = "stick_type", TypeType = typeof(int))]
        public virtual int StickType { get; set; }

        /// <summary>
        /// 置顶对象标识。
        /// </summary>
        [Property(Column = "stick_object", TypeType = typeof(string), Length=50)]
        public virtual string StickObject { get; set; }

        /// <summary>
        /// 置顶单位。
        /// </summary>
        [Property(Column = "stick_value", TypeType = typeof(long))]
        public virtual long StickValue { get; set; }

        /// <summary>
        /// 置顶操作用户Id。
        /// </summary>
        [Property(Column = "stick_userid", TypeType = typeof(int), Index="index_dms_stick_userid")]
        public virtual int StickUserid { get; set; }

        /// <summary>
        /// 创建时间。
        /// </summary>
        [Property(Column = "stick_createtime", TypeType = typeof(DateTime), Index="index_dms_stick_createtime")]
        public virtual DateTime StickCreatetime { get; set; }

        /// <summary>
        /// 修改时间。
        /// </summary>
        [Property(Column = "stick_modifytime", TypeType = typeof(DateTime))]
        public virtual DateTime StickModifytime { get; set; }


    }
}
