using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步暂存的人员
    /// </summary>
    [Serializable]
    [Class(Table = "sync_user")]
    public class SyncUserModel
    {
        /// <summary>
        /// Id生成规则：指定序列[sequence]
        /// Id生成序列: sync_user_sequence
        /// </summary>
        [Id(0, Name = "Id", TypeType = typeof(int), Column = "id", Length = 100)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_user_sequence")]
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
        /// 账号
        /// </summary>
        [Property(0, Name = "UserAccount", Column = "user_account", TypeType = typeof(string), Length = 100)]
        public virtual string UserAccount { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [Property(0, Name = "UserCode", Column = "user_code", TypeType = typeof(string), Length = 100)]
        public virtual string UserCode { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Property(0, Name = "UserName", Column = "user_name", TypeType = typeof(string), Length = 100)]
        public virtual string UserName { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [Property(0, Name = "UserEmail", Column = "user_email", TypeType = typeof(string), Length = 100)]
        public virtual string UserEmail { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [Property(0, Name = "UserMobile", Column = "user_mobile", TypeType = typeof(string), Length = 100)]
        public virtual string UserMobile { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Property(0, Name = "UserGender", Column = "user_gender", TypeType = typeof(string), Length = 10)]
        public virtual string UserGender { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Property(0, Name = "UserStatus", Column = "user_status", TypeType = typeof(string), Length = 10)]
        public virtual string UserStatus { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        [Property(0, Name = "UserDeptCode", Column = "user_deptcode", TypeType = typeof(string), Length = 100)]
        public virtual string UserDeptCode { get; set; }

        /// <summary>
        /// 用户组（逗号分隔）
        /// </summary>
        [Property(0, Name = "UserGroups", Column = "user_groups", TypeType = typeof(string), Length = 2000)]
        public virtual string UserGroups { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        [Property(0, Name = "UserTitle", Column = "user_title", TypeType = typeof(string), Length = 100)]
        public virtual string UserTitle { get; set; }

        /// <summary>
        /// 密级
        /// </summary>
        [Property(0, Name = "SecLevel", Column = "user_seclevel", TypeType = typeof(string), Length = 100)]
        public virtual string SecLevel { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Property(0, Name = "UserRemark", Column = "user_remark", TypeType = typeof(string), Length = 500)]
        public virtual string UserRemark { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Property(0, Name = "UserTelPhone", Column = "user_telphone", TypeType = typeof(string), Length = 100)]
        public virtual string UserTelPhone { get; set; }
    }
}
