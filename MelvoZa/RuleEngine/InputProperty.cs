using System;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则类属性的参数封装对象
    /// </summary>
    [Serializable]
    public class InputProperty : InputInfoBase
    {
        /// <summary>
        /// 规则类属性类型
        /// </summary>
        public string PropertyType { get; set; }
    }
}
