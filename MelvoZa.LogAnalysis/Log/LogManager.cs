/*
 * Console logging over log4net. The static constructor creates a named repository, applies
 * log4net's basic configuration to it and takes a logger from it. Error, Info and WriteLog join
 * their non-empty parts with single spaces into one message, and Debug passes its text through as
 * it is.
 */
using System;
using log4net;
using log4net.Config;
using log4net.Repository;

namespace MelvoZa.Package.Log
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogManagerLevel
    {
        /// <summary>
        /// This is the only level, and WriteLog does not read its level argument.
        /// </summary>
        logInfo
    }

    /// <summary>
    /// 慢调用日志内容
    /// </summary>
    public class LogInfo
    {
        public string Module { get; set; }
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public string Args { get; set; }
        public long TotalMinSeconds { get; set; }
    }

    /// <summary>
    /// 系统日志：通过 log4net 写到控制台。
    /// </summary>
    public static class LogManager
    {
        private static readonly ILog logger;

        /// <summary>
        /// Runs once, before the first use, so every call shares the one configured logger.
        /// </summary>
        static LogManager()
        {
            ILoggerRepository repository = log4net.LogManager.CreateRepository("MelvoZa.Package.Log");
            BasicConfigurator.Configure(repository);
            logger = log4net.LogManager.GetLogger("MelvoZa.Package.Log", "MelvoZa");
        }

        public static void Error(string title, string message, string detail = null)
        {
            logger.Error(Join(title, message, detail));
        }

        public static void Info(string message, string detail = null)
        {
            logger.Info(Join(message, detail));
        }

        public static void Debug(string message)
        {
            logger.Debug(message);
        }

        public static void WriteLog(LogManagerLevel level, string message, string title, string detail, string module, string className, string methodName)
        {
            // Always logs at Info. For example, module M, class C, method F, title T, an empty
            // detail and message X give "[M][C.F] T X".
            logger.Info(Join(string.Format("[{0}][{1}.{2}]", module, className, methodName), title, detail, message));
        }

        private static string Join(params string[] parts)
        {
            // Null and empty parts are dropped so that no doubled spaces appear, but parts made
            // only of whitespace are kept.
            return string.Join(" ", Array.FindAll(parts, p => !string.IsNullOrEmpty(p)));
        }
    }
}
