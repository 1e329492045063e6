using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [Serializable]
    public class OperationLogInfo
    {
    }
}
