/*
 * Carries one operation's description: the actor's real name, file name, operation type code, time
 * and text.
 */
using System;

namespace MelvoZa.Log
{
    /// <summary>
    /// 操作描述实体
    /// </summary>
    public interface ILogOptDesc
    {
        int DescId { get; set; }

        string UserRealName { get; set; }

        string FileName { get; set; }

        int OptType { get; set; }

        DateTime OptTime { get; set; }

        string Desc { get; set; }
    }
}
