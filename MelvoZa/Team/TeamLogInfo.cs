using System;

namespace MelvoZa.Team
{
    /// <summary>
    /// 团队日志
    /// </summary>
    [Serializable]
    public class TeamLogInfo
    {
        /// <summary>
        /// 团队id
        /// </summary>
        public int TeamId { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 用户真实姓名
        /// </summary>
        public string UserRealName { get; set; }

        /// <summary>
        /// 日志类型
        /// </summary>
        public int LogType { get; set; }

        /// <summary>
        /// 日志时间
        /// </summary>
        public DateTime LogTime { get; set; }

        /// <summary>
        /// 日志执行结果
        /// </summary>
        public int LogResult { get; set; }

        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogContent { get; set; }

        /// <summary>
        /// 操作人员身份
        /// </summary>
        public int UserType { get; set; }
    }

}
