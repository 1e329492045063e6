using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件夹信息
    /// </summary>
    [Serializable]
    public class PriroRo2FolderInfo
    {
    }
}
