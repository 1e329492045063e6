using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件夹内容分析配置
    /// </summary>
    [Serializable]
    public class PriroRo2FolderAnalyzer
    {
    }
}
