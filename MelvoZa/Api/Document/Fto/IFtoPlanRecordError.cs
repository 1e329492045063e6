/*
 * Records one failed transfer of a file entity under a plan: the plan and statistics IDs, the log
 * and error text, and when the attempt started and ended.
 */
using System;

namespace MelvoZa.Api.Document.Fto
{
    public class IFtoPlanRecordError
    {
        public int Id { get; set; }
        public int PlanId { get; set; }
        /// <summary>
        /// 文件实体ID
        /// </summary>
        public string FileEntityId { get; set; }
        public int StaticsId { get; set; }
        public string Log { get; set; }
        /// <summary>
        /// 错误日志
        /// </summary>
        public string ErrorLog { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
