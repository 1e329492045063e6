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
        Ldap = LDAP,
        /// <summary>
        /// The org sync stores these for MySQL, Oracle, SQL Server and any other source.
        /// </summary>
        Collaboration = 5,
        IPersonal = 6,
        ThirdParty = 7,
        Email = 8
    }
}
