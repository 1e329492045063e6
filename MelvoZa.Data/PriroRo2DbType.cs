namespace MelvoZa.Data
{
    /// <summary>
    /// 数据库类型（与设置 DatabaseType 的取值相同）：1 SQL Server，2 Oracle，3 MySQL，4 DM
    /// </summary>
    public enum PriroRo2DbType
    {
        MSSQL = 1,
        SqlServer = MSSQL,
        ORACLE = 2,
        Oracle = ORACLE,
        MY_SQL = 3,
        MYSQL = MY_SQL,
        Mysql = MY_SQL,
        DM = 4
    }
}
