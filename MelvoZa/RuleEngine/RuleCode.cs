namespace MelvoZa.RuleEngine;

/// <summary>
/// 规则返回代码枚举
/// </summary>
[Serializable]
public enum RuleCode
{
    /// <summary>
    /// 执行成功
    /// </summary>
    Success = 0,

    /// <summary>
    /// 未知错误
    /// </summary>
    UnknownError,

    /// <summary>
    /// DMS返回错误码
    /// </summary>
    DmsErrorCode,

    /// <summary>
    /// 条件规则比较运算符无效
    /// </summary>
    ComparatorInvalid,

    /// <summary>
    /// 输入对象无效
    /// </summary>
    InputObjectInvalid,

    /// <summary>
    /// 输入成员无效
    /// </summary>
    InputMemberInvalid,

    /// <summary>
    /// 无法获取输入规则方法的返回值
    /// </summary>
    InputMethodReturnValueError,

    /// <summary>
    /// 规则条件未设置
    /// </summary>
    ConditionNotSet
}
