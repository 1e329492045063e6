using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 点赞信息
    /// </summary>
    [Serializable]
    public class PraiseInfo
    {
    }
}
