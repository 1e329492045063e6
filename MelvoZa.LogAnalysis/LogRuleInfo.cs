using System;

namespace MelvoZa.LogAnalysis
{
    /// <summary>
    /// 日志规则信息Model
    /// </summary> 
    public class LogRuleInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 日志开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 日志结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 模式拦截模块ID
        /// 1：ProcessClientEvents，2：WebCoreInvoke，4：SdkServiceInvoke,8 :PriroRo2InterfaceInterceptor
        /// </summary>
        public int PatternInterceptModule { get; set; }

        /// <summary>
        /// 匹配模式类型
        /// </summary>
        public PatternTypeEnum PatternType { get; set; }

        /// <summary>
        /// 匹配模式值
        /// </summary>
        public string PatternValue { get; set; }

        /// <summary>
        /// 最小的时间间隔
        /// </summary>
        public double MinCallTimeSpan { get; set; }
        /// <summary>
        /// 输出日志规则信息(当前主要用于检验配置是否生效)
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // MinCallTimeSpan is not included in this output.
            string result= string.Format("Id:{0},IsEnabled:{1},StartTime:{2},EndTime:{3},PatternInterceptModule:{4},PatternType:{5},PatternValue:{6}",
                Id, IsEnabled.ToString(), StartTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), EndTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), PatternInterceptModule.ToString(), PatternType.ToString(), PatternValue);
            return result;
        }
    }
}
