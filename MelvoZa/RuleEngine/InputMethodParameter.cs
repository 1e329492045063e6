namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则类方法的参数封装对象
    /// </summary>
    [System.Serializable]
    public class InputMethodParameter : InputInfoBase
    {
        /// <summary>
        /// 参数类型
        /// </summary>
        public string ParameterType { get; set; }
        /// <summary>
        /// 参数配型序号
        /// </summary>
        public int Position { get; set; }
    }
}
