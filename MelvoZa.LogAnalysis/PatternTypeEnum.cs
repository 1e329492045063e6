/*
 * Chooses how CheckRuleByPattern compares PatternValue with a method name.
 */
namespace MelvoZa.LogAnalysis
{
    /// <summary>
    /// 匹配模式类型
    /// </summary>
    public enum PatternTypeEnum : int
    {
        Equal = 1,
        Blurry = 2,
        Regularly = 3,
    }
}
