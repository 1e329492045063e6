/*
 * Maps one login attempt to the log_login table for NHibernate through mapping attributes, with
 * virtual auto-properties that allow proxying. The key comes from the database, and the remaining
 * properties are plain column values with no logic.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    /// <summary>
    ///  实体类LogLoginDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable, Class(Table="log_login")]
    public class LogLoginDataEntity
    {
        #region Model

        /// <summary>
        /// 登录日志唯一标识
        /// </summary>
        [Id(0, Name = "LoginId", Column = "login_id", TypeType = typeof(int), Length = 10),
        Key(1),Generator(2, Class = "native"), Param(3,
         Name = "sequence_name", Content = "S_log_login")]
        public virtual int LoginId
        {
            // The native generator assigns LoginId on insert; the sequence S_log_login is named
            // for dialects that use sequences, and no initial value is given, unlike log_dump.
            get;
            set;
        }


        /// <summary>
        /// instance.instance_id的外键
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int), Length = 10,
         Index = "fk_log_login_dms_instance")]
        public virtual int InstanceId
        {
            // InstanceId is mapped as a bare int with a named index; no association is mapped, so
            // NHibernate loads only the number, not the related instance row.
            get;
            set;
        }


        /// <summary>
        /// 登录Ip地址
        /// </summary>
        [Property(Column = "login_ip", TypeType = typeof(string), Length = 32)]
        public virtual string LoginIp
        {
            // LoginIp is limited to 32 characters by the mapped length.
            get;
            set;
        }


        /// <summary>
        /// 登录结果
        /// </summary>
        [Property(Column = "login_result", TypeType = typeof(int), Length = 10)]
        public virtual int LoginResult
        {
            // LoginResult is a bare int; the result codes are not defined in this class.
            get;
            set;
        }


        /// <summary>
        /// 登录时间
        /// </summary>
        [Property(Column = "login_time", TypeType = typeof(DateTime))]
        public virtual DateTime LoginTime
        {
            // The DateTime type is non-nullable, so an unset login time is stored as
            // DateTime.MinValue.
            get;
            set;
        }


        /// <summary>
        /// 登录账户
        /// </summary>
        [Property(Column = "user_loginName", TypeType = typeof(string), Length = 64)]
        public virtual string UserLoginName
        {
            // The account name is limited to 64 characters by the mapped length.
            get;
            set;
        }


        #endregion
    }
}
