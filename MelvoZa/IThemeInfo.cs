namespace MelvoZa
{
    /// <summary>
    /// 表示 PriroRo2构件中使用的主题信息
    /// </summary>
    public interface IThemeInfo
    {
        /// <summary>
        /// 获取或设置主题编号
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// 获取或设置主题的名称
        /// </summary>
        string Name { get; set; }
    }
}
