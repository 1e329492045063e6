using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 群组修改信息
    /// </summary>
    [Serializable]
    public class GroupChangeInfo
    {
    }
}
