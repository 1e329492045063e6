namespace MelvoZa.RuleStorageService;

/// <summary>
/// 规则引擎储存服务返回代码枚举
/// </summary>
[Serializable]
public enum RuleStorageCode
{
    /// <summary>
    /// 执行成功
    /// </summary>
    Success = 0,

    /// <summary>
    /// 未知错误
    /// </summary>
    UnknownError = 100000,

    /// <summary>
    /// DMS返回错误码
    /// </summary>
    DmsErrorCode = 2,

    /// <summary>
    /// 传入规则参数为空
    /// </summary>
    RuleParameterIsNull,

    /// <summary>
    /// 规则条件未设置
    /// </summary>
    ConditionNotSet,

    /// <summary>
    /// 创建文件参数档案库ID无效
    /// </summary>
    FolderIdInvalid = 11,

    /// <summary>
    /// 创建文件参数档案版本ID无效
    /// </summary>
    FileVerIdInvalid,

    /// <summary>
    /// 未能匹配到任何符合要求的规则结果
    /// </summary>
    NoMatchedRuleResult,

    /// <summary>
    /// 规则结果错误
    /// </summary>
    RuleResultError,

    /// <summary>
    /// 规则参数无效
    /// </summary>
    ParameterInvalid,

}
