namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 用户来源
    /// </summary>
    [System.Serializable]
    public enum Origin
    {
        /// <summary>
        /// 用户来源：数据库
        /// </summary>
        SysTem = 0,

        /// <summary>
        /// 用户来源：Active Directory
        /// </summary>
        AD = 1,

        /// <summary>
        /// 用户来源：LDAP
        /// </summary>
        LDAP = 2,

        /// <summary>
        /// 用户来源：数据库
        /// </summary>
        Database = 3,

        /// <summary>
        /// 用户来源：第三方LDAP服务器
        /// </summary>
        Other = 4,

        /// <summary>
        /// 用户来源：LDAP(同 LDAP)
        /// </summary>
        Ldap = LDAP,

        /// <summary>
        /// 用户来源：第三方(同 Other)
        /// </summary>
        ThirdParty = Other,

        /// <summary>
        /// 用户来源：MySQL 数据库同步
        /// </summary>
        Collaboration = 5,

        /// <summary>
        /// 用户来源：Oracle 数据库同步
        /// </summary>
        IPersonal = 6,

        /// <summary>
        /// 用户来源：其他同步来源
        /// </summary>
        Email = 7
    }
}
