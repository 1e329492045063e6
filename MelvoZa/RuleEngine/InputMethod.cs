using System;
using System.Collections.Generic;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则类方法的参数封装对象
    /// </summary>
    [Serializable]
    public class InputMethod : InputInfoBase
    {
        /// <summary>
        /// 方法参返回类型
        /// </summary>
        public string ReturnType { get; set; }
        /// <summary>
        /// 方法参数列表
        /// </summary>
        public List<InputMethodParameter> Parameters { get; set; } 
    }
}
