namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织排序顺序。
    /// </summary>
    public enum OrganizationOrder
    {
        /// <summary>
        /// 默认顺序
        /// </summary>
        Default = 0,

        /// <summary>
        /// 按名称排序
        /// </summary>
        Name = 1,

        /// <summary>
        ///账户名
        /// </summary>
        Account = 2,

        /// <summary>
        /// 编码
        /// </summary>
        Code = 3,

        /// <summary>
        /// 邮件
        /// </summary>
	    Email = 4,

        /// <summary>
        /// 用户状态
        /// </summary>
        Status = 5,

        /// <summary>
        /// 电话
        /// </summary>
        Telephone = 6,

        /// <summary>
        /// 性别
        /// </summary>
        Gender = 7,

        /// <summary>
        /// 手机
        /// </summary>
        Mobile = 8,

        /// <summary>
        /// 主部门
        /// </summary>
        MainDepartmentName = 9,

        /// <summary>
        /// 主职务
        /// </summary>
        MainPositionName = 10,

        /// <summary>
        /// 文件夹最大容量
        /// </summary>
        MaxFolderSize = 11,

        /// <summary>
        /// 所有部门
        /// </summary>
        Department = 12,

        /// <summary>
        /// 生日
        /// </summary>
        Birthday = 13,

        /// <summary>
        /// 账户有效期
        /// </summary>
        ExpirationTime = 14,

        /// <summary>
        /// 传真
        /// </summary>
        Fax = 15,

        /// <summary>
        /// 修改时间
        /// </summary>
        LastChangeTime = 16,
        /// <summary>
        /// 文件柜大小 (same as MaxFolderSize)
        /// </summary>
        OnlineLimitSize = MaxFolderSize,
        /// <summary>
        /// 有效期 (same as ExpirationTime)
        /// </summary>
        ValidityDate = ExpirationTime,
        /// <summary>
        /// 修改时间 (same as LastChangeTime)
        /// </summary>
        ModifyDateTime = LastChangeTime
    }
}
