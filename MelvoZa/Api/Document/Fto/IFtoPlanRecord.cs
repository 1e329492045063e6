using System;

namespace MelvoZa.Api.Document.Fto
{
    /// <summary>
    /// Per-file outcome of a plan run; NewFileEntityId is the entity made on the target platform.
    /// </summary>
    public class IFtoPlanRecord
    {
        public virtual int PlanId { get; set; }
        /// <summary>
        /// 文件实体ID
        /// </summary>
        public virtual string FileEntityId { get; set; }
        /// <summary>
        /// StaticsId groups records under one IFtoPlanStatics run.
        /// </summary>
        public virtual int StaticsId { get; set; }
        /// <summary>
        /// 新的文件实体ID
        /// </summary>
        public virtual string NewFileEntityId { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public virtual int Status { get; set; }
        /// <summary>
        /// 错误次数
        /// </summary>
        public virtual int ErrorCount { get; set; }
        /// <summary>
        /// 日志
        /// </summary>
        public virtual string Log { get; set; }
        /// <summary>
        /// 错误日志
        /// </summary>
        public virtual string ErrorLog { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime StartTime { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        public virtual DateTime EndTime { get; set; }
        /// <summary>
        /// 源存储平台
        /// </summary>
        public virtual int SourcePlatForm { get; set; }
        /// <summary>
        /// 相应时间点记录
        /// </summary>
        public virtual string SourceRecord { get; set; }
    }
}
