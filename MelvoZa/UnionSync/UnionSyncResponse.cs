/*
 * Result of a union sync call: an error code and message.
 */
using System;

namespace MelvoZa.UnionSync
{
    [Serializable]
    public class UnionSyncResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
    }
}
