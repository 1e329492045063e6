using System;
using System.Collections.Generic;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 同步参数
    /// </summary>
    [Serializable]
    public class SyncParameter
    {
        /// <summary>
        /// 指定文档
        /// </summary>
        public IList<int> FileIds { get; set; }
        /// <summary>
        /// 目标文件夹Id
        /// </summary>
        public int TargetFolderId { get; set; }
        /// <summary>
        /// 更新策略
        /// </summary>
        public UnionUpdateStrategy UpdateStrategy { get; set; }
        /// <summary>
        /// 任务Id
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// 推送Id
        /// </summary>
        public int TargetSyncId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string TargetServerUserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string TargetServerPwd { get; set; }
    }
}
