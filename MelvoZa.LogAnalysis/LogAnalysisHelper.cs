/*
 * Gives the rest of the program a static entry point for writing call-analysis records through
 * log4net. The static constructor builds a separate repository from priroro2LogAnalysis.config and
 * watches that file. It also creates the one LogRuleManager that every method here shares. Callers
 * use CheckRule to decide whether a call should be traced. WriteLog(model) and WriteSqlLog stamp a
 * record with an id, the current rule id and the host name, then log it at Info level. Most
 * failures are caught and sent to a separate error log instead of reaching the caller.
 */
using log4net;
using log4net.Config;
using System;
using System.IO;

namespace MelvoZa.LogAnalysis
{
    public static class LogAnalysisHelper
    {
        /// <summary>
        /// Stays null if the static constructor fails, and calls that use it then throw.
        /// </summary>
        private static ILog priroro2LogAnalysisLogger;

        /// <summary>
        /// 规则管理器
        /// </summary>
        private static ILogRuleManager logRuleManager;

        private static readonly string loggerRepositoryName;

        static LogAnalysisHelper()
        {
            try
            {
                loggerRepositoryName = "LoggerRepository";
                string initiateFlag = "PriroRo2LogAnalysisLogger";
                // Resolved against the process working directory, not the assembly folder, so the
                // file must sit where the process is started from.
                FileInfo cfgFileInfo = new FileInfo(Path.Combine(Directory.GetCurrentDirectory(), "priroro2LogAnalysis.config"));
                // ConfigureAndWatch reloads the configuration when the file changes, so levels and
                // appenders can change without a restart.
                XmlConfigurator.ConfigureAndWatch(LogManager.CreateRepository(loggerRepositoryName), cfgFileInfo);

                priroro2LogAnalysisLogger = LogManager.GetLogger(loggerRepositoryName, initiateFlag);
                GetSelfLogger().Debug("LogAnalysisHelper.Constructor,configFilePath:" + cfgFileInfo.FullName);

                // The rule manager gets the full path of the same file and loads its first rule in
                // its own constructor.
                logRuleManager = new LogRuleManager(cfgFileInfo.FullName);
            }
            catch (Exception e)
            {
                // The exception is only recorded, and the fields that were not yet assigned stay
                // null.
                MelvoZa.Package.Log.LogManager.Error(string.Format("LogAnalysisHelper.Constructor， Exception:{0}", ""+ e.Message.ToString()), e.StackTrace, null);
            }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <param name="needCheckRule"></param>
        public static void WriteLog(LogAnalysisMessageModel logAnalysisMessageModel, bool needCheckRule = true)
        {
            try
            {
                // Checked first, so nothing is built or stamped when the configured level excludes
                // Info.
                if (priroro2LogAnalysisLogger.IsInfoEnabled)
                {
                    // Only the duration threshold is applied here; the switch, module, pattern and
                    // time window are decided by CheckRule. With the default 100 ms minimum, a
                    // call that lasted 80 ms returns without logging.
                    if (!logRuleManager.CheckRuleByCallTimeSpan(logAnalysisMessageModel))
                    {
                        return;
                    }
                    logAnalysisMessageModel.Id = Guid.NewGuid().ToString();
                    // The rule Id is a new GUID on each refresh, so the records written within one
                    // refresh period share it.
                    logAnalysisMessageModel.RuleId = logRuleManager.LogRuleInfo.Id;
                    logAnalysisMessageModel.HostName = log4net.Util.SystemInfo.HostName;
                    // The model itself is the message object, which lets a layout such as
                    // ExtendALayout read its properties.
                    priroro2LogAnalysisLogger.Info(logAnalysisMessageModel);
                }
            }
            catch (Exception e)
            {
                MelvoZa.Package.Log.LogManager.Error(string.Format("LogAnalysisHelper.init， Exception:{0}", "" + e.Message.ToString()), e.StackTrace, null);
            }
        }

        /// <summary>
        /// 写入SQl日志
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="tableName"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        public static void WriteSqlLog(string sql, string tableName, DateTime beginTime, DateTime endTime)
        {
            try
            {
                LogAnalysisMessageModel logAnalysisMessageModel = new LogAnalysisMessageModel();
                // SQL records are tagged as DB calls, with the table name in MethodName and the
                // statement in Message.
                logAnalysisMessageModel.InterceptModuleId = PatternInterceptModuleEnum.DB;
                logAnalysisMessageModel.Message = sql;
                logAnalysisMessageModel.MethodName = tableName;
                logAnalysisMessageModel.CallStartTime = beginTime;
                logAnalysisMessageModel.CallEndTime = endTime;

                // There is no IsInfoEnabled test on this path; log4net filters the Info call
                // itself. A call from 10:00:00.000 to 10:00:00.150 gives 150 ms, which passes the
                // default 100 ms.
                if (!logRuleManager.CheckRuleByCallTimeSpan(logAnalysisMessageModel))
                {
                    return;
                }

                logAnalysisMessageModel.Id = Guid.NewGuid().ToString();
                logAnalysisMessageModel.RuleId = logRuleManager.LogRuleInfo.Id;
                logAnalysisMessageModel.HostName = log4net.Util.SystemInfo.HostName;
                priroro2LogAnalysisLogger.Info(logAnalysisMessageModel);

            }
            catch (Exception e)
            {
            MelvoZa.Package.Log.LogManager.Error(string.Format("WriteSqlLog Exception:{0}", ""+ e.Message.ToString()), e.StackTrace, null);
            }
        }

        /// <summary>
        /// 判断规则
        /// </summary>
        /// <param name="interceptModuleId"></param>
        /// <param name="methodName"></param>
        /// <returns></returns>
        public static bool CheckRule(PatternInterceptModuleEnum interceptModuleId, string methodName)
        {
            try
            {
                // Only the module and the name are filled, because the module and pattern checks
                // read nothing else; the time check uses the clock.
                LogAnalysisMessageModel logAnalysisMessageModel = new LogAnalysisMessageModel();
                logAnalysisMessageModel.InterceptModuleId = interceptModuleId;
                logAnalysisMessageModel.MethodName = methodName;
                return logRuleManager.CheckRule(logAnalysisMessageModel);
            }
            catch (Exception e)
            {
                MelvoZa.Package.Log.LogManager.Error(string.Format("LogAnalysisHelper.CheckRule， Exception:{0}", "" + e.Message.ToString()), e.StackTrace, null);
                return false;
            }
        }

        /// <summary>
        /// 判断规则
        /// </summary>
        /// <param name="logAnalysisMessageModel"></param>
        /// <returns></returns>
        public static bool CheckRule(PatternInterceptModuleEnum interceptModuleId, string methodName,DateTime beginTime, string message,out LogAnalysisMessageModel logAnalysisMessageModel)
        {
            // Created before the try, so the out value is never null, even when the check throws.
            logAnalysisMessageModel = new LogAnalysisMessageModel();
            try
            {
                logAnalysisMessageModel.InterceptModuleId = interceptModuleId;
                logAnalysisMessageModel.MethodName = methodName;
                logAnalysisMessageModel.CallStartTime = beginTime;
                logAnalysisMessageModel.Message = message;
                logAnalysisMessageModel.MethodArgs = message;
                return logRuleManager.CheckRule(logAnalysisMessageModel);
            }
            catch (Exception e)
            {
                MelvoZa.Package.Log.LogManager.Error(string.Format("LogAnalysisHelper.CheckRule， Exception:{0}", "" + e.Message.ToString()), e.StackTrace, null);
                return false;
            }
        }

        /// <summary>
        /// 是否记录日志
        /// </summary>
        /// <returns></returns>
        public static bool IsInfoEnabled()
        {
            // Follows the watched configuration, so the answer can change while the process runs.
            return priroro2LogAnalysisLogger.IsInfoEnabled;
        }


        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="message"></param>
        public static void WriteLog(string message)
        {
            // Writes the raw text with no rule check and no id, rule id or host name.
            priroro2LogAnalysisLogger.Info(message);
        }

        /// <summary>
        /// 获取日志
        /// </summary>
        /// <param name="loggerName"></param>
        /// <returns></returns>
        public static ILog GetLogger(string loggerName="PriroRo2LogAnalysisLogger")
        {
            // Loggers are created in this helper's own repository, not the default one, so they
            // follow priroro2LogAnalysis.config.
            return LogManager.GetLogger(loggerRepositoryName, loggerName);
        }

        /// <summary>
        /// 获取自身的日志打印
        /// </summary>
        /// <returns></returns>
        public static ILog GetSelfLogger()
        {
            // Same repository and name as the main logger, so log4net returns that logger and the
            // manager's Debug lines share its appenders.
            return LogManager.GetLogger(loggerRepositoryName, "PriroRo2LogAnalysisLogger");
        }

    }
}
