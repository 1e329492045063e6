using System;

namespace MelvoZa.RuleEngine
{
    /// <summary>
    /// 规则解析引擎API方法的基础入参
    /// </summary>
    [Serializable]
    public class BaseInput
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseInput()
        {

        }
    }
}
