using System.ComponentModel;

namespace MelvoZa.Document
{
    /// <summary>
    /// 敏感词实体,数据结构由系统自动生成,手工维护时请注意数据类型
    /// </summary>
    public class SensitiveWordInfo
    {
        /// <summary>
        /// 自动编号
        /// </summary>
        public int AutoId { get; set; }

        /// <summary>
        /// 匹配文件名
        /// </summary>
        [Description("匹配文件名")]
        public bool MatchFileName { get; set; }

        /// <summary>
        /// 匹配文件内容
        /// </summary>
        [Description("匹配文件内容")]
        public bool MatchFileContent { get; set; }

        /// <summary>
        /// 关键字字符串
        /// </summary>
        [Description("关键字字符串")]
        public string KeywordStr { get; set; }
    }
}
