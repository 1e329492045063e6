namespace MelvoZa.Data
{
    /// <summary>
    /// 数据库类型（设置 DatabaseType 的取值）
    /// </summary>
    public enum DatabaseTypes
    {
        MySql = 3,
        mysql = MySql,
        DM = 4
    }
}
