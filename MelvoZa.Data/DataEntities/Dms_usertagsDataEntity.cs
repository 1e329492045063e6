/*
 * Maps one user tag row in dms_usertags: a natively generated id under sequence S_dms_usertags, a
 * user id, a tag count and a tag name of up to 36 characters.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "dms_usertags")]
    [Serializable]
    public class Dms_usertagsDataEntity
    {
        /// <summary>
        /// 主键
        ///</summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_usertags")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 用户ID
        ///</summary>
        [Property(Column = "userId", TypeType = typeof(int))]
        public virtual int UserId { get; set; }

        /// <summary>
        /// 赋予标签数
        ///</summary>
        [Property(Column = "tagCount", TypeType = typeof(int))]
        public virtual int TagCount { get; set; }

        /// <summary>
        /// 标签名
        ///</summary>
        [Property(Column = "tagName", TypeType = typeof(string), Length = 36)]
        public virtual string TagName { get; set; }



        /// <summary>
        /// Both overrides only call object's versions, so equality stays by reference. Two
        /// instances with the same Id are not equal and need not share a hash, which matters when
        /// they are placed in sets or dictionaries.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
