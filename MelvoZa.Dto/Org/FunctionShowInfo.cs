using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 功能显示信息
    /// </summary>
    [Serializable]
    public class FunctionShowInfo
    {
    }
}
