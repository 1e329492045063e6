/*
 * Entity mapped to the sync_userposition table through NHibernate mapping attributes, one virtual
 * property per column, so NHibernate can create lazy-loading proxies that override them. The id
 * uses the "native" generator, which lets the dialect pick identity, sequence or hilo, and uses
 * the named sequence when it picks a sequence. The user position, user and position ids are
 * strings of up to 100 characters, and IsMain is stored as a string of up to 10 characters rather
 * than a boolean.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 注解说明版本：Nhibernate v3
    /// </summary>
    [Serializable]
    [Class(Table = "sync_userposition")]
    public class SyncUserPositionModel
    {
        #region Framework自动生成, 禁止手工修改!
        /// <summary>
        /// Id生成规则：指定序列[sequence]
        /// Id生成序列: sync_userposition_sequence
        /// </summary>
        [Id(0, Name = "Id", TypeType = typeof(int), Column = "id", Length = 100)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_userposition_sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// Mapped with Property rather than Version, so NHibernate treats this column as ordinary
        /// data and not as an optimistic-locking counter.
        /// </summary>
        [Property(0, Name = "Versions", Column = "versions", TypeType = typeof(int))]
        public virtual int Versions { get; set; }

        /// <summary>
        ///  类型
        /// </summary>
        [Property(0, Name = "Type", Column = "type", TypeType = typeof(int))]
        public virtual int Type { get; set; }
        /// <summary>
        /// 用户岗位Id 
        /// </summary>
        [Property(0, Name = "UserPositionId", Column = "up_upid", TypeType = typeof(string), Length = 100)]
        public virtual string UserPositionId { get; set; }

        /// <summary>
        /// 用户Id 
        /// </summary>
        [Property(0, Name = "UserId", Column = "up_userid", TypeType = typeof(string), Length = 100)]
        public virtual string UserId { get; set; }

        /// <summary>
        /// 岗位Id 
        /// </summary>
        [Property(0, Name = "PositionId", Column = "up_positionid", TypeType = typeof(string), Length = 100)]
        public virtual string PositionId { get; set; }

        /// <summary>
        /// 是否是主要岗位 
        /// </summary>
        [Property(0, Name = "IsMain", Column = "up_ismain", TypeType = typeof(string), Length = 10)]
        public virtual string IsMain { get; set; }
        #endregion
    }
}
