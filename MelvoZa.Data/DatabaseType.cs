namespace MelvoZa.Data
{
    /// <summary>
    /// 数据库类型（设置 DatabaseType 的取值）
    /// </summary>
    public enum DatabaseType
    {
        MySql = 3,
        MySql5 = MySql
    }
}
