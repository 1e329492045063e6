namespace MelvoZa.Synchronization.Models
{
    using System;
    using MelvoZa.SyncData.Model;

    /// <summary>
    /// 日志管理Entity
    /// </summary>
    public class LogEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogEntity"/> class.
        /// 构造函数
        /// </summary>
        public LogEntity()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="syncLog">日志datamodel</param>
        public LogEntity(SyncLogModel syncLog)
        {
            // syncLog must not be null; a null argument throws on this first access.
            this.Id = syncLog.Id;
            this.LogTitle = syncLog.LogTitle;
            this.LogTime = syncLog.LogTime;
            this.LogType = syncLog.LogType;
            // LogTypeStr is computed once here; setting LogType later does not refresh it.
            this.LogTypeStr = this.LogTypeShow(this.LogType);
            this.LogCentent = syncLog.LogCentent;
            this.Type = syncLog.Type;
            // TypeStr is likewise fixed at construction from Type.
            this.TypeStr = this.TypeShowStr(this.Type);
        }

        /// <summary>
        /// Gets or sets 日志ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets 日志标题
        /// </summary>
        public string LogTitle { get; set; }

        /// <summary>
        /// Gets or sets 日志时间
        /// </summary>
        public DateTime LogTime { get; set; }

        /// <summary>
        /// Gets or sets 日志类型
        /// </summary>
        public int LogType { get; set; }

        /// <summary>
        /// Gets or sets 日志类型
        /// </summary>
        public string LogTypeStr { get; set; }

        /// <summary>
        /// Gets or sets 日志内容
        /// </summary>
        public string LogCentent { get; set; }

        /// <summary>
        /// 同步来源类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 同步来源类型字符串
        /// </summary>
        public string TypeStr { get; set; }

        /// <summary>
        /// Source codes: 1 DB, 2 LDAP, 3 AD; any other value shows "未知".
        /// </summary>
        private string TypeShowStr(int type)
        {
            string str = "未知";
            switch (type)
            {
                case 1:
                    str = "DB";
                    break;
                case 2:
                    str = "LDAP";
                    break;
                case 3:
                    str = "AD";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Unknown codes fall back to "其他", the same label as code 4, so the two cannot be told
        /// apart in the text.
        /// </summary>
        private string LogTypeShow(int logType)
        {
            string str = "其他";
            switch (logType)
            {
                case 1:
                    str = "部门";
                    break;
                case 2:
                    str = "职位";
                    break;
                case 3:
                    str = "用户";
                    break;
                case 4:
                    str = "其他";
                    break;
                // Code 0 marks a system entry.
                case 0:
                    str = "系统";
                    break;
                default:
                    break;
            }

            return str;
        }
    }
}
