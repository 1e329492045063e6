namespace MelvoZa.Data
{
    /// <summary>
    /// 数据库类型（设置 DatabaseType 的取值）
    /// </summary>
    public enum Enm_DatabaseType
    {
        SqlServer = 1,
        Oracle = 2,
        MySql = 3,
        DM8 = 4
    }
}
