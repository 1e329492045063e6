namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Most string members hold the name of a field or table in the source directory, not a value.
    /// Normal, Logout, Man and Wuman hold the values expected in those fields, and the two gender
    /// values are compared against the UserGender field. EverydayTime is "HH:mm", for example
    /// "02:30", and AwaitTime is in seconds. Port is nullable, and RootDept is "min" or null.
    /// DataType is an int selector. The object carries both the LDAP settings (Host, BaseDC, Port,
    /// LdapAccount, LdapPassword) and the table settings (Connection and the *Table members), and
    /// which set applies is not decided here. UserWhere and UserWheres are separate members with
    /// different meanings, so don't merge them. IsOff is an int flag, not a bool. LdapPassword is
    /// held as a plain string in this object.
    /// </summary>
    public class SyncConfigInfo
    {
        /// <summary>
        /// 带域的用户账号 PriroRo2系统域账号.PriroRo2系统账号
        /// </summary>
        public string PriroroAccount { get; set; }
        /// <summary>
        /// 域账户与系统关系 
        /// </summary>
        public string UserWheres { get; set; }

        /// <summary>
        /// 根部门code  : min or null
        /// </summary>
        public string RootDept { get; set; }

        /// <summary>
        /// 每天同步时间 HH:mm
        /// </summary>
        public string EverydayTime { get; set; }
        /// <summary>
        /// 等待时间（秒）
        /// </summary>
        public int AwaitTime { get; set; }

        /// <summary>
        /// 主机账号
        /// </summary>
        public string Host { get; set; }           
        /// <summary>
        /// 域 basedn
        /// </summary>
        public string BaseDC { get; set; }
        /// <summary>
        /// 端口号
        /// </summary>
        public int? Port { get; set; }
        /// <summary>
        /// 访问账号
        /// </summary>
        public string LdapAccount { get; set; }
        /// <summary>
        /// 访问域服务器密码信息
        /// </summary>
        public string LdapPassword { get; set; }
        /// <summary>
        /// 用户条件
        /// </summary>
        public string UserWhere { get; set; }

        /// <summary>
        /// 同步数据后是否设置为离线状态 
        /// </summary>
        public int IsOff { get; set; }

        /// <summary>
        /// 部门条件
        /// </summary>
        public string DepartmentWhere { get; set; }

        /// <summary>
        /// 部门名称 域中字段名
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 部门编号 域中字段名
        /// </summary>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 岗位条件
        /// </summary>
        public string PositionWhere { get; set; }

        /// <summary>
        /// 岗位名称 域中字段名
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 岗位编号 域中字段名
        /// </summary>
        public string PositionCode { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string UserTable { get; set; }
        /// <summary>
        /// 姓名 域中字段名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 登录账号 域中字段名
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 账号  域中字段名
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// 邮箱 域中字段名
        /// </summary>
        public string UserEmail { get; set; }
        /// <summary>
        /// 性别 域中字段名
        /// </summary>
        public string UserGender { get; set; }
        /// <summary>
        /// 手机号 域中字段名
        /// </summary>
        public string UserMobile { get; set; }
        /// <summary>
        /// 在线标识 域中字段名
        /// </summary>
        public string UserStatus { get; set; }
        /// <summary>
        /// 在线标识 域中正常的值
        /// </summary>
        public string Normal { get; set; }
        /// <summary>
        /// 在线标识 域中离线的值
        /// </summary>
        public string Logout { get; set; }
        /// <summary>
        /// 性别 域中男性的值
        /// </summary>
        public string Man { get; set; }
        /// <summary>
        /// 性别 域中女性的值
        /// </summary>
        public string Wuman { get; set; }
        /// <summary>
        /// 域类型
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// 连接字符串
        /// </summary>
        public string Connection { get; set; }

        /// <summary>
        /// 部门表名
        /// </summary>
        public string DepartmentTable { get; set; }
        /// <summary>
        /// 部门父编号 域中字段名
        /// </summary>
        public string DepartmentParentCode { get; set; }

        /// <summary>
        /// 岗位表名
        /// </summary>
        public string PositionTable { get; set; }
        /// <summary>
        /// 岗位父编号 域中字段名
        /// </summary>
        public string PositionParentCode { get; set; }

        /// <summary>
        /// 人-岗表名
        /// </summary>
        public string UserPositionTable { get; set; }
        /// <summary>
        /// 人-岗条件
        /// </summary>
        public string UserPositionWhere { get; set; }
        /// <summary>
        /// 人-岗 人员ID
        /// </summary>
        public string UserPositionUserId { get; set; }
        /// <summary>
        /// 人-岗 岗位ID
        /// </summary>
        public string UserPositionPoId { get; set; }
        /// <summary>
        /// 人-岗岗位编号 域中字段名
        /// </summary>
        public string UserPositionCode { get; set; }
        /// <summary>
        /// 人-岗人员编号 域中字段名
        /// </summary>
        public string UserPositionId { get; set; }
    }
}
