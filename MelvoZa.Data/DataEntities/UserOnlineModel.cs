/*
 * Maps one online session to the org_userOnline table through NHibernate attributes. The key is a
 * caller-supplied session id with no generator. The copy constructor takes the session's account,
 * name, hour, client type and login time from a UserOnlineInfo.
 */
using System;

using NHibernate;
using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 在线用户
    /// </summary>
    [Class(Table = "org_userOnline")]
    [Serializable]
    public class UserOnlineModel
    {
        /// <summary>
        /// Left empty for NHibernate, which fills the properties after construction.
        /// </summary>
        public UserOnlineModel()
        {

        }
        /// <summary>
        /// Id has no generator attribute, so it must be set, as this constructor does, before the
        /// row is saved.
        /// </summary>
        public UserOnlineModel(UserOnlineInfo onlineInfo)
        {
            // The session id from the DTO becomes the primary key directly.
            this.Id = onlineInfo.Id;
            this.Account = onlineInfo.Account;
            this.Name = onlineInfo.Name;
            // The Hour column is NOT NULL and indexed; the value is copied as given, with no range
            // check.
            this.Hour = onlineInfo.Hour;
            // The DTO's client type is cast to int to match the Int32 column.
            this.ClientType = (int)(onlineInfo.ClientType);
            this.LoginTime = onlineInfo.LoginTime;
        }

        /// <summary>
        /// 会话ID
        /// </summary>
        [Id(0, Name = "Id", Column = "online_ID", TypeType = typeof(string))]
        [Key(1)]
        public virtual string Id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        [Property(Name = "Account", Column = "online_account", TypeType = typeof(string), Length = 100, NotNull = true, Index = "idx_org_online_account")]
        public virtual string Account { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        [Property(Name = "Name", Column = "online_name", TypeType = typeof(string), Length = 200, NotNull = true, Index = "idx_org_online_name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// 小时
        /// </summary>
        [Property(Name = "Hour", Column = "online_hour", TypeType = typeof(Int32), NotNull = true, Index = "idx_org_online_hour")]
        public virtual int Hour { get; set; }

        /// <summary>
        /// 客户端类型
        /// </summary>
        [Property(Name = "ClientType", Column = "online_clientType", TypeType = typeof(Int32), NotNull = true, Index = "idx_org_online_client")]
        public virtual int ClientType { get; set; }

        /// <summary>
        /// 登陆时间
        /// </summary>
        [Property(Name = "LoginTime", Column = "online_loginTime", TypeType = typeof(DateTime), NotNull = true)]
        public virtual DateTime LoginTime { get; set; }
    }
}
