using System;
using System.Collections.Generic;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则类属性与方法参数信息对象
    /// </summary>
    [Serializable]
    public class InputClassInfo : InputInfoBase
    {
        /// <summary>
        /// 类方法参数列表
        /// </summary>
        public List<InputMethod> MethodList { get; set; }
        /// <summary>
        /// 类属性参数列表
        /// </summary>
        public List<InputProperty> PropertyList { get; set; }
    }
}
