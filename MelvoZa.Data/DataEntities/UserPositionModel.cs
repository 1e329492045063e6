/*
 * Maps a user's link to one position in the org_userPosition table, keyed by a native-generated
 * int. Both user and position are held as string ids, and a Main flag marks the main position. An
 * unmapped subclass adds a position name for display.
 */
using System;

using NHibernate;
using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 用户岗位关系
    /// </summary>
    [Class(Table = "org_userPosition")]
    [Serializable]
    public class UserPositionModel
    {

        /// <summary>
        /// Used by NHibernate, which sets the properties after construction.
        /// </summary>
        public UserPositionModel()
        {

        }
        /// <summary>
        /// Copies the link from a UserPositionInfo; ID stays 0 until the generator assigns it on
        /// save.
        /// </summary>
        public UserPositionModel(UserPositionInfo info)
        {
            // Nothing here stops one user from having several links with Main set to true.
            this.PositionId = info.PositionId;
            this.UserId = info.UserId;
            this.Main = info.Main;
        }

        /// <summary>
        /// 主键ID
        /// </summary>
        [Id(0, Name = "ID", Column = "id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_userPosition_sequence")]
        [Param(4, Name = "initial_value", Content = "20")]
        public virtual int ID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        [Property(Name = "UserId", Column = "user_id", TypeType = typeof(string), Length = 100, Index = "idx_userposition_uid")]
        public virtual string UserId { get; set; }
        /// <summary>
        /// 岗位ID
        /// </summary>
        [Property(Name = "PositionId", Column = "position_id", TypeType = typeof(string), Length = 100, Index = "idx_userposition_pid")]
        public virtual string PositionId { get; set; }

        /// <summary>
        /// 是否是主岗位
        /// </summary>
        [Property(Column = "main", TypeType = typeof(bool))]
        public virtual bool Main { get; set; }
    }

    /// <summary>
    /// 用户岗位关系扩展类
    /// </summary>
    [Serializable]
    public class UserPositionModelExt : UserPositionModel
    {
        /// <summary>
        /// Only calls the base constructor. PositionName has no Property attribute and the class
        /// has no Class attribute, so the name is carried in memory and not stored in
        /// org_userPosition.
        /// </summary>
        public UserPositionModelExt() : base()
        {

        }
        /// <summary>
        /// 岗位名
        /// </summary>
        public virtual string PositionName { get; set; }
    }
}
