using System;

namespace MelvoZa.LogAnalysis
{
    /// <summary>
    /// 日志分析信息Model
    /// </summary> 
    public class LogAnalysisMessageModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 规则ID
        /// </summary>
        public string RuleId { get; set; }

        /// <summary>
        /// 被拦截的模块ID
        /// </summary>
        public PatternInterceptModuleEnum InterceptModuleId { get; set; }

        /// <summary>
        /// 拦截模块名称
        /// </summary>
        public string InterceptModuleName
        {
            // Derived from the enum on each read; the empty setter lets serializers write the
            // property without changing anything.
            get { return InterceptModuleId.ToString(); }
            private set { }
        }

        /// <summary>
        /// 主机名
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// 方法名
        /// </summary>
        public string MethodName { get; set; }

        /// <summary>
        /// 方法参数
        /// </summary>
        public string MethodArgs { get; set; }

        /// <summary>
        /// 方法返回数据
        /// </summary>
        public string MethodReturn { get; set; }

        /// <summary>
        /// 调用开始时间
        /// </summary>
        public DateTime CallStartTime { get; set; }

        /// <summary>
        /// 调用结束时间
        /// </summary>
        public DateTime CallEndTime { get; set; }

        /// <summary>
        /// 调用耗时
        /// </summary>
        public double CallTimeSpan
        {
            get
            {
                // The duration is rounded to whole milliseconds, e.g. 1.6 ms gives 2. It is
                // negative if the end time is left unset while the start time is set.
                return Convert.ToInt64((CallEndTime - CallStartTime).TotalMilliseconds);
            }
            // The empty setter ignores assigned values; the duration always comes from the two
            // times.
            private set { }
        }

        /// <summary>
        /// 调用开始时间字符串
        /// </summary>
        public string CallStartTimeString
        {
            get {
                // Four fractional digits, e.g. "2024-01-02 03:04:05.1234", while the layout
                // converter uses three.
                return this.CallStartTime.ToString("yyyy-MM-dd HH:mm:ss.ffff");
            }
        }
        /// <summary>
        /// 调用结束时间字符串
        /// </summary>
        public string CallEndTimeString
        {
            get
            {
                return this.CallEndTime.ToString("yyyy-MM-dd HH:mm:ss.ffff");
            }
        }

        /// <summary>
        /// 事务日志上的时间
        /// </summary>
        public string ConsoleTimeString
        {
            get
            {
                // Reads the clock each time it is called, so it shows when the layout formats the
                // entry, not when the call ran.
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff");
            }
        }

        /// <summary>
        /// Current:当前是WEB端使用
        /// 消息
        /// </summary>
        public string Message { get; set; } = string.Empty;
        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrorMsg { get; set; } = string.Empty;
        /// <summary>
        /// 客户端消息
        /// </summary>
        public string CustomerMsg { get; set; } = string.Empty;
    }
}
