/*
 * Maps one row of org_appintegration through NHibernate mapping attributes, tying an integration
 * account and its token to the converted user id, the calling application's id and name, its IP
 * list, a web-resource flag and a role. Every property is virtual so NHibernate can build
 * lazy-loading proxies of the class, and the implicit parameterless constructor lets it
 * materialize rows.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ID carries no generator attribute, so NHibernate treats it as assigned: the caller must set
    /// a unique string of at most 100 characters before saving. Account, Token and UserId are each
    /// NotNull and each gets its own index when the schema is generated, so a lookup by any one of
    /// them can use an index; AppIp and UserRole are also NotNull.
    /// </summary>
    [Serializable]
    [Class(Table = "org_appintegration")]    
    public class AppintegrationModel
    {
        /// <summary>
        /// 账号标识（主键）
        /// </summary>
        [Id(Name = "ID", Column = "integ_id", TypeType = typeof(string), Length = 100)]
        [Key(1)]
        public virtual string ID { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        [Property(Name = "Account", Column = "integ_account", Index = "integ_account", TypeType = typeof(string), NotNull = true, Length = 100)]
        public virtual string Account { get; set; }

        /// <summary>
        /// 票据
        /// </summary>
        [Property(Name = "Token", Column = "integ_token", Index = "integ_token", TypeType = typeof(string), NotNull = true, Length = 100)]
        public virtual string Token { get; set; }

        /// <summary>
        /// 用户标识（转换账号后的标识）
        /// </summary>
        [Property(Name = "UserId", Column = "integ_userid", Index = "integ_userid", TypeType = typeof(string), NotNull = true, Length = 100)]
        public virtual string UserId { get; set; }

        /// <summary>
        /// 应用标识
        /// </summary>
        [Property(Name = "Appid", Column = "integ_appid", TypeType = typeof(string), Length = 64)]
        public virtual string Appid { get; set; }


        /// <summary>
        /// 应用名称
        /// </summary>
        [Property(Name = "AppName", Column = "integ_appname", TypeType = typeof(string), Length = 50)]
        public virtual string AppName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Property(Name = "Remark", Column = "integ_remark",TypeType = typeof(string), Length = 200)]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Name = "CreateTime", Column = "integ_createtime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Property(Name = "Creator", Column = "integ_creatorId", TypeType = typeof(string), Length = 50)]
        public virtual string Creator { get; set; }

        /// <summary>
        /// IP地址（支持多个IP，逗号分隔）
        /// </summary>
        [Property(Name = "AppIp", Column = "integ_appip", NotNull = true, TypeType = typeof(string), Length = 500)]
        public virtual string AppIp { get; set; }

        /// <summary>
        /// 是否初始化web资源
        /// </summary>
        [Property(Name = "EnableWeb", Column = "integ_enableweb", TypeType = typeof(bool))]
        public virtual bool EnableWeb { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        [Property(Name = "UserRole", Column = "integ_userrole", NotNull = true, TypeType = typeof(int))]
        public virtual int UserRole { get; set; }

    }
}
