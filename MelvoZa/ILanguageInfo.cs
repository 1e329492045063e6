namespace MelvoZa
{
    /// <summary>
    /// 表示 PriroRo2构件中的语言信息
    /// </summary>
    public interface ILanguageInfo
    {
        /// <summary>
        /// 获取或设置当前使用的语言编号
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// 获取指定语言的名称
        /// </summary>
        string Name { get; set; }
    }
}
