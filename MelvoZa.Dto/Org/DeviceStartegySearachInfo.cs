/*
 * Holds query criteria for device strategies: member and type filters together with a page size
 * and page number.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 查询设备策略实体
    /// </summary>
    public class DeviceStartegySearachInfo
    {
        public int MemberId { get; set; }

        public int MemberType { get; set; }

        public DateTime? CurTime { get; set; }

        public string CurOpertorId { get; set; }

        public int pageSize { get; set; }

        public int pageNum { get; set; }

        public int StrType { get; set; }

    }
}
