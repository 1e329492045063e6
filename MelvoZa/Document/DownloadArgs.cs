using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 外部下载参数
    /// </summary>
    [Serializable]
    public class DownloadArgs
    {
    }
}
