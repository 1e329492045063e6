using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 共享给我数据表实体类
    /// </summary>
    [Serializable]
    [Class(Table = "dms_sharetome")]
    public class DmsShareToMeDataEntity
    {
        /// <summary>
        /// 主键，自动增
        /// </summary>
        [Id(0, Column = "id", Name = "ID", TypeType = typeof(int), Length = 11),
         Key(1),
         Generator(2, Class = "native"),
         Param(3, Name = "sequence_name", Content = "S_dms_sharetome"),
         Param(4, Name = "initial_value", Content = "2")]
        public virtual int ID { get; set; }


        /// <summary>
        /// 分享ID
        /// </summary>
        [Property(Column = "share_id", TypeType = typeof(int) ,Length = 10)]
        public virtual int ShareId { get; set; }


        /// <summary>
        /// 用户ID
        /// </summary>
        [Property(Column="user_id", TypeType = typeof(int) ,Length = 10, Index = "fk_dms_shareToMe_userId")]
        public virtual int UserId { get; set; }


        /// <summary>
        /// 分享用户ID
        /// </summary>
        [Property(Column = "share_user_id", TypeType = typeof(int) ,Length = 10)]
        public virtual int ShareUserId { get; set; }


        /// <summary>
        /// 分享人名
        /// </summary>
        [Property(Column = "share_user_name", TypeType = typeof(string) ,Length = 255)]
        public virtual string ShareUserName { get; set; }


    }
}
