using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 评论信息
    /// </summary>
    [Serializable]
    public class CommentInfo
    {
    }
}
