using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 群组成员查询条件
    /// </summary>
    [Serializable]
    public class GroupMemberSearchInfo
    {
    }
}
