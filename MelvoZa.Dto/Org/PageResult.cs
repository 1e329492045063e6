using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 分页结果
    /// </summary>
    [Serializable]
    public class PageResult<T>
    {
    }
}
