/*
 * Decides whether an intercepted call should be traced, using one rule that is rebuilt from two
 * cache switches at most once every 60 seconds. CheckRule first calls getRule, which triggers
 * RefreshRule when the interval has passed. It then rejects, in this order, a missing or disabled
 * rule, a module outside the rule's bit mask, a method name that fails the pattern, and a time
 * outside the rule's window. CheckRuleByCallTimeSpan reads the current rule without refreshing it,
 * so it relies on the constructor or CheckRule having loaded one. Refreshes are serialized on a
 * static lock.
 */
using MelvoZa.Package.Cache;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace MelvoZa.LogAnalysis
{
    /// <summary>
    /// 日志规则管理器
    /// </summary>
    public class LogRuleManager: ILogRuleManager
    {

        /// <summary>
        /// 日志规则信息
        /// </summary>
        private LogRuleInfo logRuleInfo;

        /// <summary>
        /// 上一次的更新时间
        /// </summary>
        private DateTime preUpdateTime;

        /// <summary>
        /// 配置文件路径
        /// </summary>
        private string configFilePath = string.Empty;

        /// <summary>
        /// 缓存管理
        /// </summary>
        protected readonly PriroRo2CacheManager logSwitchCacheManager = new PriroRo2CacheManager(new CacheConfig() { CacheName="logSwitchCacheManager"});

        /// <summary>
        /// Cache key and environment variable name for the on/off switch: the text false in any
        /// letter case disables tracing, any other value enables it, and a missing entry leaves the
        /// rule disabled.
        /// </summary>
        private const string SwitchEnableName = "SwitchEnableName";

        /// <summary>
        /// Cache key and environment variable name for the minimum call duration in milliseconds.
        /// </summary>
        private const string SwitchTimer = "SwitchTimer";

        /// <summary>
        /// 数据库连接字符串(架构也有这个配置，为了方便部署就不使用架构的数据库了)
        /// </summary>
        private string connectionString = string.Empty;

        /// <summary>
        /// 数据库类型
        /// </summary>
        private string dbType = string.Empty;

        /// <summary>
        /// 间隔时间戳(单位毫秒)
        /// </summary>
        private readonly int intervalMillisecondValue = 60000;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="configFilePath"></param>
        public LogRuleManager(string configFilePath)
        {
            this.configFilePath = configFilePath;
            // Loads the first rule now, so LogRuleInfo is not null once the constructor returns.
            RefreshRule();
        }

        /// <summary>
        /// 判断规则
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <returns></returns>
        public bool CheckRule(LogAnalysisMessageModel logAnalysisMessageModel)
        {
            // Refreshes the rule if the interval has passed, so the checks below see switch values
            // at most about a minute old.
            getRule();
            if (this.logRuleInfo == null||string.IsNullOrEmpty(this.logRuleInfo.Id))
            {
                return false;
            }
            // False when the switch is missing from the cache or is set to false.
            if (!this.logRuleInfo.IsEnabled)
            {
                return false;
            }
            if (!CheckRuleByInterceptModule(logAnalysisMessageModel))
            {
                return false;
            }
            if (!this.CheckRuleByPattern(logAnalysisMessageModel))
            {
                return false;
            }
            if (!CheckRuleByTime(logAnalysisMessageModel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 日志规则信息
        /// </summary>
        public LogRuleInfo LogRuleInfo { get
            {
                return logRuleInfo;
            } }

        /// <summary>
        /// 获取规则
        /// </summary>
        public LogRuleInfo getRule()
        {
            // A cheap test outside the lock; RefreshRule repeats it inside the lock, so concurrent
            // callers reload only once. If the rule was loaded at 10:00:00.000, a call at
            // 10:00:59.999 gives 59999 and keeps it, while a call at 10:01:00.000 gives 60000 and
            // reloads.
            if (Convert.ToInt64((DateTime.Now - preUpdateTime).TotalMilliseconds) >= intervalMillisecondValue)
            {
                RefreshRule();
            }
            return logRuleInfo;
        }

        /// <summary>
        /// 刷新规则
        /// </summary>
        public void RefreshRule()
        {
            lock (objLock)
            {
                // The first load skips the interval test.
                if (logRuleInfo != null)
                {
                    if (Convert.ToInt64((DateTime.Now - preUpdateTime).TotalMilliseconds) < intervalMillisecondValue)
                    {
                        return;
                    }
                }
                // Stamped before the update, so a failed update is not retried until a full
                // interval has passed.
                preUpdateTime = DateTime.Now;
                UpdateLogRuleInfo();
            }
        }


        /// <summary>
        /// 判断规则，通过拦截模块
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <returns></returns>
        private bool CheckRuleByInterceptModule(LogAnalysisMessageModel logAnalysisMessageModel)
        {
            // The module must be fully contained in the rule's bit mask. With the mask 255 every
            // value passes.
            if ((this.logRuleInfo.PatternInterceptModule & (int)logAnalysisMessageModel.InterceptModuleId) != (int)logAnalysisMessageModel.InterceptModuleId)
            {
                // With a mask of 3 and a DB call (16), 3 & 16 gives 0, not 16, so the call is
                // rejected. The enum aliases of DB all carry 16 and behave the same way.
                LogAnalysisHelper.GetSelfLogger().Debug(string.Format("LogRuleManager.CheckRuleByInterceptModule， return false,logAnalysisMessageModel.InterceptModuleId is {0}",logAnalysisMessageModel.InterceptModuleId.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断规则，通过模式
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <returns></returns>
        private bool CheckRuleByPattern(LogAnalysisMessageModel logAnalysisMessageModel)
        {
            try
            {
                // An enum's ToString is never empty, so only an empty PatternValue skips matching.
                // UpdateLogRuleInfo never sets PatternValue, so the rules it builds pass this
                // check.
                if (!string.IsNullOrEmpty(this.logRuleInfo.PatternType.ToString())&&!string.IsNullOrEmpty(this.logRuleInfo.PatternValue))
                {
                    if (this.logRuleInfo.PatternType==PatternTypeEnum.Equal)
                    {
                        // Exact, case-sensitive comparison; a null MethodName does not match.
                        if (!this.logRuleInfo.PatternValue.Equals(logAnalysisMessageModel.MethodName))
                        {
                            LogAnalysisHelper.GetSelfLogger().Debug(string.Format("LogRuleManager.CheckRuleByPattern， return false,logAnalysisMessageModel.MethodName:{0},this.logRuleInfo.PatternValue:{1},this.logRuleInfo.PatternType:{2}", logAnalysisMessageModel.MethodName, this.logRuleInfo.PatternValue, this.logRuleInfo.PatternType));
                            return false;
                        }
                    }
                    else if(this.logRuleInfo.PatternType == PatternTypeEnum.Blurry)
                    {
                        // Substring match; a null MethodName throws here, and the catch rejects
                        // the call.
                        if (logAnalysisMessageModel.MethodName.IndexOf(this.logRuleInfo.PatternValue) == -1)
                        {
                            LogAnalysisHelper.GetSelfLogger().Debug(string.Format("LogRuleManager.CheckRuleByPattern， return false,logAnalysisMessageModel.MethodName:{0},this.logRuleInfo.PatternValue:{1},this.logRuleInfo.PatternType:{2}", logAnalysisMessageModel.MethodName, this.logRuleInfo.PatternValue, this.logRuleInfo.PatternType));
                            return false;
                        }
                    }else if(this.logRuleInfo.PatternType == PatternTypeEnum.Regularly)
                    {
                        // An invalid pattern or a null name throws, and the catch turns that into
                        // false.
                        if (!Regex.IsMatch(logAnalysisMessageModel.MethodName, this.logRuleInfo.PatternValue))
                        {
                            LogAnalysisHelper.GetSelfLogger().Debug(string.Format("LogRuleManager.CheckRuleByPattern， return false,logAnalysisMessageModel.MethodName:{0},this.logRuleInfo.PatternValue:{1},this.logRuleInfo.PatternType:{2}", logAnalysisMessageModel.MethodName, this.logRuleInfo.PatternValue, this.logRuleInfo.PatternType));
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {

                MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.CheckRuleByPattern， Exception:{0}", "" + e.Message.ToString()), e.StackTrace, null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断时间
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <returns></returns>
        private bool CheckRuleByTime(LogAnalysisMessageModel logAnalysisMessageModel)
        {
            DateTime currentTime = DateTime.Now;
            var start = this.logRuleInfo.StartTime;
            var end = this.logRuleInfo.EndTime;
            // The window is exclusive at both ends, so a current time equal to StartTime or
            // EndTime fails.
            if (!(DateTime.Compare(currentTime, this.logRuleInfo.StartTime) == 1 && DateTime.Compare(currentTime, this.logRuleInfo.EndTime) == -1))
            {
                LogAnalysisHelper.GetSelfLogger().Debug(string.Format("LogRuleManager.CheckRuleByTime， return false,this.logRuleInfo.StartTime:{0},this.logRuleInfo.EndTime:{1},currentTime:{2}", this.logRuleInfo.StartTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), this.logRuleInfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), currentTime.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断耗时时间是否满足规则
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <returns></returns>
        public bool CheckRuleByCallTimeSpan(LogAnalysisMessageModel logAnalysisMessageModel)
        {
            // CallTimeSpan is the duration in milliseconds rounded to a whole number. So 99.6 ms
            // becomes 100 and passes a minimum of 100, while 99.4 ms becomes 99 and fails.
            if (logAnalysisMessageModel.CallTimeSpan>=this.logRuleInfo.MinCallTimeSpan)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新规则信息
        /// </summary>
        private void UpdateLogRuleInfo()
        {
            try
            {
                // A new object with a new GUID on every refresh, assigned before the cache is
                // read. An early return still leaves a rule with an Id and IsEnabled false.
                this.logRuleInfo = new LogRuleInfo();
                this.logRuleInfo.Id = Guid.NewGuid().ToString();

                var attribute1 = logSwitchCacheManager.Get(SwitchEnableName);
                if (attribute1 == null)
                {
                    return;
                }
                // Only the text false, in any letter case, disables tracing; values such as 0 or
                // off enable it.
                if (attribute1.ToString().ToLower() == "false")
                {
                    this.logRuleInfo.IsEnabled = false;
                    // The chosen values are mirrored into process environment variables of the
                    // same names.
                    Environment.SetEnvironmentVariable(SwitchEnableName, "false");
                }
                else
                {
                    this.logRuleInfo.IsEnabled = true;
                    Environment.SetEnvironmentVariable(SwitchEnableName, "true");
                }
                // The window opens now and closes ten minutes later; CheckRule refreshes at least
                // once a minute, so the window normally contains the current time.
                this.logRuleInfo.StartTime = DateTime.Now;
                this.logRuleInfo.EndTime = DateTime.Now.AddMinutes(10);
                // 255 sets the eight low bits, which covers every module value from 1 to 128.
                this.logRuleInfo.PatternInterceptModule = 255;
                var attribute2 = logSwitchCacheManager.Get(SwitchTimer);
                if (attribute2 == null)
                {
                    // A default minimum of 100 ms applies when the duration switch is absent.
                    this.logRuleInfo.MinCallTimeSpan = 100;
                    Environment.SetEnvironmentVariable(SwitchTimer, "100");
                }
                else
                {
                    // A value that does not parse as an integer, such as 150.5, yields 0, so every
                    // call with a non-negative duration passes.
                    int.TryParse(attribute2.ToString(), out int attributeValue);
                    this.logRuleInfo.MinCallTimeSpan = attributeValue;
                    Environment.SetEnvironmentVariable(SwitchTimer, attributeValue.ToString());
                }


            }
            catch (Exception e)
            {
                
                // The rule keeps whichever fields were set before the exception.
                MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.UpdateLogRuleInfo， Exception:{0}", "" + e.Message.ToString()), e.StackTrace.ToString(), null);
            }
        }


        private void ParserConfigInfoDataBase()
        {
        }

        #region 解析数据库配置
        /// <summary>
        /// 解析数据库配置
        /// </summary>
        private void ParserDataBaseConfig()
        {
            // Reads the log4net config file as XML. It finds the analysis logger, follows its
            // appender-ref to the appender element, takes that element's connectionString value,
            // and derives dbType from the appender name.
            string fConnectionString = string.Empty;
            string fAppenderName = string.Empty;
            string fDbType = string.Empty;
            try
            {
                XmlDocument configDoc = new XmlDocument();
                configDoc.Load(this.configFilePath);
                XmlNode configNode = configDoc.SelectSingleNode("//logger[@name='PriroRo2LogAnalysisLogger']");
                if (configNode != null)
                {
                    //解析Log4Net名称
                    fAppenderName = configNode.SelectSingleNode("appender-ref").Attributes["ref"].Value;
                }
                else
                {
                    MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.ParserDataBaseConfig，can not found node( //logger[@name='PriroRo2LogAnalysisLogger']),configFilePath:{0}", configFilePath), "", null);
                }
                if (!string.IsNullOrEmpty(fAppenderName))
                {
                    // The appender is looked up by the name taken from appender-ref.
                    XmlNode dbNode = configDoc.SelectSingleNode("//appender[@name='"+fAppenderName+"']");
                    if (dbNode!=null)
                    {
                        //解析连接字符串
                        fConnectionString = dbNode.SelectSingleNode("connectionString").Attributes["value"].Value;

                    }
                    else
                    {
                        MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.ParserDataBaseConfig，can not found node //appender[@name='{0}'],configFilePath:{1}", fAppenderName,configFilePath), "", null);
                    }
                    //把日志类型改成配置
                    if (fAppenderName.Equals("SqlAppender", StringComparison.OrdinalIgnoreCase))
                    {
                        // Appender names are compared ignoring case: SqlAppender gives sql and
                        // OracleAppender gives oracle, and any other name leaves dbType empty.
                        fDbType = "sql";
                    }
                    if (fAppenderName.Equals("OracleAppender", StringComparison.OrdinalIgnoreCase))
                    {
                        fDbType = "oracle";
                    }
                }
                else
                {
                    MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.ParserDataBaseConfig，can not found node(appender-ref[ref]),configFilePath:{0}", configFilePath), "", null);
                }
                // Both fields are overwritten even when the lookups found nothing, which clears
                // earlier values.
                dbType = fDbType;
                connectionString = fConnectionString;
                if (string.IsNullOrEmpty(fConnectionString))
                {
                    MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.ParserDataBaseConfig，connectionString is empty"), "", null);
                }
                if (string.IsNullOrEmpty(fDbType))
                {
                    MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.ParserDataBaseConfig，dbType is empty"), "", null);
                }

                LogAnalysisHelper.GetSelfLogger().Info(string.Format("LogRuleManager.ParserDataBaseConfig，database info,dtType:{0}", fDbType));

            }
            catch (Exception e)
            {
                // A missing appender-ref or connectionString child makes the attribute access
                // throw; control lands here and leaves both fields unchanged.
                MelvoZa.Package.Log.LogManager.Error(string.Format("LogRuleManager.ParserDataBaseConfig， Exception:{0}", "" + e.Message.ToString()), e.StackTrace, null);
            }
        }
        #endregion

        /// <summary>
        /// Static, so refreshes in all instances are serialized on one lock.
        /// </summary>
        private static readonly object objLock = new object();
    }

    /// <summary>
    /// 日志规则管理器
    /// </summary>
    public interface ILogRuleManager
    {
        /// <summary>
        /// 判断规则
        /// </summary>
        /// <param name="logAnalysisMessageInfo">记日志信息</param>
        /// <returns></returns>
        bool CheckRule(LogAnalysisMessageModel logAnalysisMessageInfo);

        /// <summary>
        /// 获取规则信息
        /// </summary>
        LogRuleInfo getRule();

        /// <summary>
        /// 日志规则信息
        /// </summary>
        LogRuleInfo LogRuleInfo { get; }

        /// <summary>
        /// 刷新规则
        /// </summary>
        void RefreshRule();

        /// <summary>
        /// 耗时时间是否达到规则
        /// </summary>
        /// <param name="logAnalysisMessageModel">记日志信息</param>
        /// <returns></returns>
        bool CheckRuleByCallTimeSpan(LogAnalysisMessageModel logAnalysisMessageModel);
    }
}
