using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件夹水印
    /// </summary>
    [Serializable]
    public class PriroRo2FolderWatermark
    {
    }
}
