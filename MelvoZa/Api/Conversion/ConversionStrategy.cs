/*
 * Keeps one StrategyConfig for the whole process in a static field, and offers static methods to
 * load it from JSON, write it back to JSON, clear it and add rules to it. GetConfig(string)
 * replaces the shared instance, and clearConfig sets it to null. AddConfigItem creates a new empty
 * config first if the field is null, so every caller reads and changes the same object.
 */
using System;
using MelvoZa.Package.Log;
using Newtonsoft.Json;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// 转换策略
    /// </summary>
    public class ConversionStrategy
    {
        #region 字段

        /// <summary>
        /// Starts as an empty config rather than null, so rules can be added before any JSON is
        /// loaded.
        /// </summary>
        static StrategyConfig strategyConfig = new StrategyConfig();

        #endregion

        #region InitializeConfig

        /// <summary>
        /// 获取转换规则
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static StrategyConfig GetConfig(string config)
        {
            try
            {
                // The result replaces the shared config even when it is null, as with the JSON
                // text "null". On an exception the earlier config is kept and the method returns
                // null.
                strategyConfig = JsonConvert.DeserializeObject<StrategyConfig>(config);
                return strategyConfig;
            }
            catch (System.Exception ex)
            {
                LogManager.Error("GetConfig", ex.Message);
            }
            return null;
        }
        /// <summary>
        /// 清除规则
        /// </summary>
        public static void clearConfig()
        {
            strategyConfig = null;
        }

        public static StrategyConfig StrategyConfig
        {
            get { return strategyConfig; }
        }

        public static string GetConfig()
        {
            // After clearConfig this returns an empty string, not the JSON text "null".
            if (strategyConfig == null)
                return string.Empty;
            return JsonConvert.SerializeObject(strategyConfig);
        }

        public static bool AddConfigItem(string ruleName, string ruleContent, string extNames, string folderIds, long limitSize
            ,bool isEnable,string cronString)
        {
            if (strategyConfig == null)
                strategyConfig = new StrategyConfig();
            // Both names are trimmed before comparing, so " A " duplicates "A" and the add returns
            // false.
            if (strategyConfig.ContainRule(ruleName))
                return false;
            // The start and end times are left null, so ContainTime treats the new rule as always
            // in range.
            strategyConfig.AddRuleItem(ruleName, ruleContent, extNames, folderIds, limitSize,isEnable,cronString);
            return true;
        }
   
        #endregion

    }
}
