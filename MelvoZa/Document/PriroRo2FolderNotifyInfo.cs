using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件夹通知信息
    /// </summary>
    [Serializable]
    public class PriroRo2FolderNotifyInfo
    {
    }
}
