using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 左侧目录树的文件夹信息
    /// </summary>
    [Serializable]
    public class PriroRo2FolderInfoLeft
    {
    }
}
