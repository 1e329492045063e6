namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 联合同步任务Dto
    /// </summary>
    public class UnionSyncPlanDto : PriroRo2UnionSyncPlan
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// cron表达式
        /// </summary>
        public string JobCron { get; set; }
        /// <summary>
        /// 推送服务名称
        /// </summary>
        public string SourceUnionSyncName { get; set; }
        /// <summary>
        /// 推送服务
        /// </summary>
        public string SourceUnionSyncServer { get; set; }
        /// <summary>
        /// 推送服务名称
        /// </summary>
        public string TargetUnionSyncName { get; set; }

        /// <summary>
        /// 推送服务
        /// </summary>
        public string TargetUnionSyncServer { get; set; }
        /// <summary>
        /// 推送服务账号
        /// </summary>
        public string TargetUnionSyncUserName { get; set; }

        /// <summary>
        /// 推送服务密码
        /// </summary>
        public string TargetUnionSyncServerPwd { get; set; }
        /// <summary>
        /// 来源文件夹名称
        /// </summary>
        public string SourceFolderName { get; set; }
        /// <summary>
        /// 文件夹相对路径【文件夹名】交正式文件柜
        /// </summary>
        public string SourceFolderRelativePath { get; set; }
        /// <summary>
        /// 当前服务同步状态
        /// </summary>
        public bool UnionSyncStatus { get; set; }
        /// <summary>
        /// 上一任务触发时间
        /// </summary>
        public string UnionSyncUpFireTime { get; set; }
        /// <summary>
        /// 下一次任务触发时间
        /// </summary>
        public string UnionSyncNextFireTime { get; set; }
        /// <summary>
        /// 当前同步任务是否刚在运行
        /// </summary>
        public bool SyncAlreadyRunning { get; set; }
        /// <summary>
        ///  0. 未执行,1.成功 2.失败 3.同步文件夹中
        /// </summary>
        public int lastUnionTaskStatus { get; set; }

    }
}
