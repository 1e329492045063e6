using System;

namespace MelvoZa.Document.DocInfo
{
    /// <summary>
    /// docinfo的列配置对象(前期使用较低版本jqueryeasyui-edatagrid插件设计, 不满足扩展需求，后续会切换替代方案，
    /// 导致现有edatagrid插件架构方式无法平滑切换，故添加此类型)
    /// </summary>
    [Serializable]
    public class DocInfoItemNew
    {
        /// <summary>
        /// 列字段名称
        /// </summary>
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// 列字段宽度
        /// </summary>
        public string width
        {
            get;
            set;
        }
    }
}
