using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 微信账号关联
    /// </summary>
    [Serializable]
    public class WeChatAssociated
    {
    }
}
