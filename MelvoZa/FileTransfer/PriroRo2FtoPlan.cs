using MelvoZa.Scheduler;
using System;

namespace MelvoZa.FileTransfer
{
    /// <summary>
    /// 计划
    /// </summary>
    [Serializable]
    public class PriroRo2FtoPlan
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 计划名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 区域编号
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 来源
        /// 主：只会源数据转移 副：只会目标数据转移 双向：两边都会进行转移
        /// </summary>
        public int From { get; set; }
        /// <summary>
        /// 目标
        /// </summary>
        public int To { get; set; }
        /// <summary>
        /// Cron表达式
        /// </summary>
        public string TimeCron { get; set; }
        /// <summary>
        /// 任务编号
        /// </summary>
        public string EndOperationId { get; set; }
        /// <summary>
        /// 状态
        /// 停用：0
        /// 正常：1
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 最近的几分钟
        /// </summary>
        public int TopMinutes { get; set; }
        /// <summary>
        /// 下次执行时间 
        /// </summary>
        public string NextDoingTime { get; set; }
        /// <summary>
        /// 上次执行时间
        /// </summary>
        public DateTime LastFinishTime { get; set; }
        /// <summary>
        /// 上次执行时间字符串
        /// </summary>
        public string LastFinishTimeStr { get; set; }

        /// <summary>
        /// 计划类型
        /// </summary>
        public JobType JobType { get; set; }
        /// <summary>
        /// FromData
        /// </summary>
        public string FromData { get; set; }
        /// <summary>
        /// ToData
        /// </summary>
        public string ToData { get; set; }
        /// <summary>
        /// 是否使用， 0 是 否 ， 1 是
        /// </summary>
        public bool isUsed { get; set; }
        /// <summary>
        /// 是否已经开始计划操作，0 否 1 是， 如果是，则不能进行编辑
        /// </summary>
        public int isStart { get; set; }
        /// <summary>
        /// 水晶报表中文件总数
        /// </summary>
        public long FileTotalCount { get; set; }
        /// <summary>
        /// 水晶报表中完成的任务总数
        /// </summary>
        public long FileOverlCount { get; set; }
    }
}
