using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件模板实体
    /// </summary>
    public interface IFileTemplate
    {
        /// <summary>
        /// 系统内置
        /// </summary>
        bool IsSystem { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        string TemplateName { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// 默认文件名
        /// </summary>
        string DefaultName { get; set; }

        /// <summary>
        /// 模板编码规则
        /// </summary>
		string TempCodeRules { get; set; }

        /// <summary>
        /// 保存cfg.xml文件内容
        /// </summary>
        List<Dictionary<string,object>> CfgXml { get; set; }
    }
}
