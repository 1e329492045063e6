/*
 * Maps wechatassociated rows that link a WeChat name to an account and a type, all strings of up
 * to 100 characters.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "wechatassociated")]
    [Serializable]
    public class WeChatAssociatedDataEntity
    {
        /// <summary>
        /// This is a string key without a generator, so callers assign Id before saving.
        /// </summary>
        [Id(0, Name = "Id", TypeType = typeof(string), Column = "Id", Length = 100)]
        public virtual string Id { get; set; }
        [Property(Column = "WeChatName", TypeType = typeof(string), Length = 100)]
        public virtual string WeChatName { get; set; }
        [Property(Column = "Account", TypeType = typeof(string), Length = 100)]
        public virtual string Account { get; set; }
        [Property(Column = "Type", TypeType = typeof(string), Length = 100)]
        public virtual string Type { get; set; }
    }
}
