/*
 * Contract for an announcement: its id, the id of the owning instance, a title, content and the
 * creation time.
 */
using System;

namespace MelvoZa
{
    /// <summary>
    /// 公告信息
    /// </summary>
    public interface IAnnouncement
    {
        int AncId { get; set; }

        int InstanceId { get; set; }

        string AncTitle { get; set; }

        string AncContent { get; set; }

        DateTime AncCreateTime { get; set; }
    }
}
