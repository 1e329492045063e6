namespace MelvoZa.SyncApi
{
    /// <summary>
    /// 同步实体类
    /// </summary>
    public class SyncConfigInfo
    {
        /// <summary>
        /// edoc帐号
        /// </summary>
        public string PriroroAccount { get; set; }
        /// <summary>
        /// 人员条件
        /// </summary>
        public string UserWheres { get; set; }

        /// <summary>
        /// 根部门
        /// </summary>
        public string RootDept { get; set; }
        /// <summary>
        /// 每日时间
        /// </summary>
        public string EverydayTime { get; set; }
        /// <summary>
        /// 隔时间
        /// </summary>
        public int AwaitTime { get; set; }

        /// <summary>
        /// 主机地址
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public string BaseDC { get; set; }

        /// <summary>
        /// 群组域
        /// </summary>
        public string GroupBaseDC { get; set; }

        /// <summary>
        /// 组织域
        /// </summary>
        public string EmployeeBaseDC { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public int? Port { get; set; }

        /// <summary>
        /// 域名账号
        /// </summary>
        public string LdapAccount { get; set; }

        /// <summary>
        /// 域账号密码
        /// </summary>
        public string LdapPassword { get; set; }

        /// <summary>
        /// 人员同步过滤条件
        /// </summary>
        public string UserWhere { get; set; }

        /// <summary>
        /// 是否开启过滤用户
        /// </summary>
        public int IsOff { get; set; }

        /// <summary>
        /// 部门条件
        /// </summary>
        public string DepartmentWhere { get; set; }

        /// <summary>
        /// 部门名称列
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 部门编码列
        /// </summary>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 职务条件
        /// </summary>
        public string PositionWhere { get; set; }

        /// <summary>
        /// 职务名称列
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// 职务编码列
        /// </summary>
        public string PositionCode { get; set; }

        /// <summary>
        /// 人员表名
        /// </summary>
        public string UserTable { get; set; }


        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 邮箱 
        /// </summary>
        public string UserEmail { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string UserGender { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string UserMobile { get; set; }

        /// <summary>
        /// 人员状态
        /// </summary>
        public string UserStatus { get; set; }

        /// <summary>
        /// 在职
        /// </summary>
        public string Normal { get; set; }

        /// <summary>
        /// 离职
        /// </summary>
        public string Logout { get; set; }

        /// <summary>
        /// 男
        /// </summary>
        public string Man { get; set; }

        /// <summary>
        /// 女
        /// </summary>
        public string Wuman { get; set; }

        /// <summary>
        /// 默认兼职 例：聊城B/C/D，兼职为聊城，可留空
        /// </summary>
        public string UserPositionIds { get; set; }
        /// <summary>
        /// Only meaningful for database sources; left at 0 it matches no DataType member.
        /// </summary>
        public DataType DataType { get; set; }

        /// <summary>
        /// 数据库链接
        /// </summary>
        public string Connection { get; set; }

        /// <summary>
        /// 部门拉取模式
        /// </summary>
        public int DeptGetOuType {  get; set; } = 1;

        /// <summary>
        /// 人员拉取模式
        /// </summary>
        public int UserGetOuType { get; set; } = 1;

        /// <summary>
        /// 职务拉取模式
        /// </summary>
        public int PositionGetOuType { get; set; }      

        /// <summary>
        /// 默认兼职字段值
        /// </summary>
        public string UserPositionMain { get; set; } = "";

        /// <summary>
        /// 默认兼职字段设置为兼职对应的值
        /// </summary>
        public string UserPositionMainTrue { get; set; } = "1";

        /// <summary>
        /// 如果无默认兼职时进行默认设置
        /// </summary>
        public string UserPositionMainFalse { get; set; } = "0";

        /// <summary>
        /// 部门表名
        /// </summary>
        public string DepartmentTable { get; set; }

        /// <summary>
        /// 部门父级编号
        /// </summary>
        public string DepartmentParentCode { get; set; }

        /// <summary>
        /// 职务表名
        /// </summary>
        public string PositionTable { get; set; }

        /// <summary>
        /// 职务父级编号
        /// </summary>
        public string PositionParentCode { get; set; }

        /// <summary>
        /// 人员职务表
        /// </summary>
        public string UserPositionTable { get; set; }
        /// <summary>
        /// 人员职务条件
        /// </summary>
        public string UserPositionWhere { get; set; }

        /// <summary>
        /// 人员职务人员
        /// </summary>
        public string UserPositionUserId { get; set; }       

        /// <summary>
        /// 人员部门Id
        /// </summary>
        public string UserPositionPoId { get; set; }

        /// <summary>
        ///人员职务职务Id
        /// </summary>
        public string UserPositionCode { get; set; }

        /// <summary>
        ///人员职务编码
        /// </summary>
        public string UserPositionId { get; set; }
    }
}
