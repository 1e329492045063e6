using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 主数据操作
    /// </summary>
    [Serializable]
    public class Priroro2MdmOpt
    {
    }
}
