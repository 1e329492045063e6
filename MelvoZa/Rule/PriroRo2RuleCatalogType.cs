namespace MelvoZa.Rule;

/// <summary>
/// 规则目录类型枚举
/// </summary>
[Serializable]
public enum PriroRo2RuleCatalogType
{
    /// <summary>
    /// 系统规则目录
    /// </summary>
    System,

    /// <summary>
    /// 自定义规则目录
    /// </summary>
    Custom
}
