/*
 * Serializable group summary, as PriroroUserinfoService builds it for a user's groups.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 群组信息
    /// </summary>
    [Serializable]
    public class GroupInfo
    {
        public string ID { get; set; }

        public int IdentityId { get; set; }

        public string Name { get; set; }
    }
}
