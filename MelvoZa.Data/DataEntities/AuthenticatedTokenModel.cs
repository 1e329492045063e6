using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 创建日期：2014-06-14
    /// 描述：org_authenticatedToken 数据实体类：用于表示org_authenticatedToken中的数据行。
    /// </summary>
    [Serializable]
    [Class(Table = "org_authenticatedToken")]    
    public class AuthenticatedTokenModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [Id(0, Name = "ID", Column = "sign_id", TypeType = typeof(Int64))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_authenticatedToken_sequence")]
        public virtual Int64 ID { get; set; }

        /// <summary>
        /// 票据
        /// </summary>
        [Property(Name = "Token", Column = "sign_token", TypeType = typeof(string), NotNull = true, Length = 100)]
        public virtual string Token { get; set; }

        /// <summary>
        /// 登录账户
        /// </summary>
        [Property(Name = "Account", Column = "sign_account", TypeType = typeof(string), NotNull = true, Length = 100)]
        public virtual string Account { get; set; }

        /// <summary>
        /// 客户端类型(见enum org_clienttype)
        /// </summary>
        [Property(Name = "ClientType", Column = "sign_clientType", TypeType = typeof(int))]
        public virtual int ClientType { get; set; }

        /// <summary>
        /// 客户端标识
        /// </summary>
        [Property(Name = "ClientID", Column = "sign_clientId", TypeType = typeof(string), Length = 100)]
        public virtual string ClientID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Property(Name = "Status", Column = "sign_status", TypeType = typeof(int))]
        public virtual int Status { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        [Property(Name = "LoginTime", Column = "sign_loginTime", TypeType = typeof(DateTime))]
        public virtual DateTime LoginTime { get; set; }

        /// <summary>
        /// 最后一次访问时间
        /// </summary>
        [Property(Name = "LastVisitTime", Column = "sign_lastVisitTime", TypeType = typeof(DateTime))]
        public virtual DateTime LastVisitTime { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        [Property(Name = "IpAddress", Column = "sign_ipAddress", TypeType = typeof(string), Length = 100)]
        public virtual string IpAddress { get; set; }     

    }
}
