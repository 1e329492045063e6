using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织信息
    /// </summary>
    [Serializable]
    public class OrganizationInfo
    {
    }
}
