/*
 * Serializable message describing one scheduler job event: the job and plan it concerns, its cron
 * schedule, message type, timestamp and job type.
 */
using System;
using MelvoZa.Security;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data;

namespace MelvoZa.Scheduler
{
    [Serializable]
    public class SchedulerMessage
    {
        public SchedulerJobGroup Group { get; set; }
        public int JobId { get; set; }
        public int PlanId { get; set; }
        public string Cron { get; set; }
        public SchedulerMessageType MsgType { get; set; }
        public DateTime MessageTime { get; set; }
        /// <summary>
        /// Free-form extra data; this class enforces no format on it.
        /// </summary>
        public string ExtendedAttr { get; set; }
        /// <summary>
        /// 计划任务类型
        /// </summary>
        public JobType JobType { get; set; }
    }
}
