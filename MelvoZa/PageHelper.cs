/*
 * Every lookup goes through GetSetting, which falls back to the settings file loaded once and kept
 * for the life of the process. The typed and boolean helpers convert that text. GetFormValue reads
 * the current request instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Code_Expand;

namespace MelvoZa
{
    /// <summary>
    /// 配置读取：环境变量优先，其次是工作目录下可选的 melvoza.settings.json（键值对）。
    /// </summary>
    public static class PageHelper
    {
        public const string SettingsFileName = "melvoza.settings.json";

        private static Dictionary<string, string> fileSettings;

        public static string GetSetting(string key)
        {
            string value = Environment.GetEnvironmentVariable(key);
            // An environment variable set to an empty string still wins here, since only null
            // falls through to the file.
            if (value != null)
            {
                return value;
            }
            // The file is read on first need only, so later edits to it are not seen until
            // restart.
            if (fileSettings == null)
            {
                fileSettings = File.Exists(SettingsFileName)
                    ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SettingsFileName))
                    : new Dictionary<string, string>();
            }
            fileSettings.TryGetValue(key, out value);
            return value;
        }

        public static T GetConfigurationSettingsValue<T>(string key, T defaultValue)
        {
            string value = GetSetting(key);
            // An empty value counts as missing and gives defaultValue. Enum names parse
            // case-insensitively, e.g. "info" matches a member named Info.
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            if (typeof(T).IsEnum)
            {
                return (T)Enum.Parse(typeof(T), value, true);
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public static bool GetStringValue(string value, bool defaultValue)
        {
            // Only "true" or "false" parse, in any letter case; "1" or "yes" give defaultValue.
            return bool.TryParse(value, out bool result) ? result : defaultValue;
        }

        public static string GetFormValue(string key)
        {
            return Code_Expand.HttpContext.Current?.Request.GetValue(key);
        }
    }
}
