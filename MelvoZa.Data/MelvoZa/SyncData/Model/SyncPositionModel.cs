using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步暂存的岗位
    /// </summary>
    [Serializable]
    [Class(Table = "sync_position")]
    public class SyncPositionModel
    {
        /// <summary>
        /// Id生成规则：指定序列[sequence]
        /// Id生成序列: sync_position_sequence
        /// </summary>
        [Id(0, Name = "Id", TypeType = typeof(int), Column = "id", Length = 100)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_position_sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [Property(0, Name = "Versions", Column = "versions", TypeType = typeof(int))]
        public virtual int Versions { get; set; }

        /// <summary>
        ///  类型
        /// </summary>
        [Property(0, Name = "Type", Column = "type", TypeType = typeof(int))]
        public virtual int Type { get; set; }

        /// <summary>
        /// 岗位编码
        /// </summary>
        [Property(0, Name = "PositionCode", Column = "position_code", TypeType = typeof(string), Length = 100)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// 岗位名称
        /// </summary>
        [Property(0, Name = "PositionName", Column = "position_name", TypeType = typeof(string), Length = 200)]
        public virtual string PositionName { get; set; }

        /// <summary>
        /// 上级岗位编码
        /// </summary>
        [Property(0, Name = "PositionParentCode", Column = "position_parentcode", TypeType = typeof(string), Length = 100)]
        public virtual string PositionParentCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Property(0, Name = "PositionRemark", Column = "position_remark", TypeType = typeof(string), Length = 500)]
        public virtual string PositionRemark { get; set; }
    }
}
