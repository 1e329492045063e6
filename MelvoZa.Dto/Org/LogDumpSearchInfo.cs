/*
 * Filters for searching log dumps by user, client type id and a nullable time range, with paging.
 */
using System;

namespace MelvoZa.Dto.Org
{
    public class LogDumpSearchInfo
    {
        public string UserId { get; set; }
        public int ClientTypeId { get; set; }
        public DateTime? LastStartTime { get; set; }
        public DateTime? LastEndTime { get; set; }
        public int pageSize { get; set; }
        public int pageNum { get; set; }
    }
}
