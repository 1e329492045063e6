/*
 * Static helpers for sync plans: formatting failure reasons, parsing compact timestamps, reaching
 * the shared sync instance, and mapping a source object's relative path under the target folder id
 * after stripping the source folder prefix.
 */
using MelvoZa.UnionSync.Core.Model;
using System;

namespace MelvoZa.UnionSync.Core
{
    public class UnionUtil
    {
        #region 报告原因前缀Code常量
        /// <summary>
        /// The first template takes plan name, reason and id; the second is used when no name is
        /// given.
        /// </summary>
        private const string ReasonPrefix = "计划'{0}'同步失败 => {1}，planId => {2}";
        private const string ReasonPrefix2 = "计划同步失败 => {0}，planId => {1}";
        #endregion

        #region 获取错误报告原因最终值
        /// <summary>
        /// 获取错误报告原因最终值
        /// </summary>
        /// <param name="planId">计划编号</param>
        /// <param name="reason">原因</param>
        /// <param name="planName">计划名称</param>
        /// <returns></returns>
        public static string GetReason(int planId, string reason, string planName = "")
        {
            // Null and empty names both pick the short template; for example, planId 5 with reason
            // "timeout" fills it as {0}=timeout, {1}=5.
            if (string.IsNullOrEmpty(planName))
            {
                return string.Format(ReasonPrefix2, reason, planId);
            }

            return string.Format(ReasonPrefix, planName, reason, planId.ToString());
        }
        #endregion

        public static UnionSyncInstance Instance
        {
            get
            {
                // This is resolved through the service on every read, and nothing is cached here.
                return UnionSyncService.GetService().Instance;
            }
        }


        public static DateTime ToDate(string str, DateTime defaultValue)
        {
            if (string.IsNullOrEmpty(str))
            {
                return defaultValue;
            }

            DateTime date;

            // The string must be exactly 17 digits: year, month, day, hour, minute, second and
            // milliseconds with no separators; anything else returns defaultValue.
            if (DateTime.TryParseExact(str, "yyyyMMddHHmmssfff", null, System.Globalization.DateTimeStyles.None, out date))
            {
                return date;
            }
            else
            {
                return defaultValue;
            }

        }

        public static string GetTargetObjectFolderRelativePath(UnionSyncPlanInfo plan, string sourceObjectRelativePath, int objectType)
        {
            string sourceFolderRelativePath = plan.SourceFolderRelativePath;

            string targetFolderRelativePath = string.Empty;

            // 如果是文件，要去取它的父目录相对路径
            if (objectType == 2)
            {
                // A file is mapped by its parent folder, so "A\B\C\f.txt" becomes "A\B\C"; the
                // path must contain a backslash, or Substring gets length -1 and throws.
                targetFolderRelativePath = sourceObjectRelativePath.Substring(0, sourceObjectRelativePath.LastIndexOf("\\"));
                // Only a leading occurrence of the source folder path is removed.
                targetFolderRelativePath = TrimLeadingPath(targetFolderRelativePath, sourceFolderRelativePath);
            }
            else
            {
                targetFolderRelativePath = TrimLeadingPath(sourceObjectRelativePath, sourceFolderRelativePath);
            }

            // With source "A\B" and target id 7, the remainder "\C" becomes "7\C"; a remainder
            // without a leading backslash gets one inserted.
            if (targetFolderRelativePath.IndexOf("\\") == 0)
            {
                targetFolderRelativePath = plan.TargetFolderId.ToString() + targetFolderRelativePath;
            }
            else
            {
                targetFolderRelativePath = string.Format("{0}\\{1}", plan.TargetFolderId, targetFolderRelativePath);
            }

            // When the object is the source folder itself, the remainder is empty, giving "7\"
            // here, which is trimmed to "7".
            if (targetFolderRelativePath.EndsWith("\\"))
            {
                targetFolderRelativePath = targetFolderRelativePath.Substring(0, targetFolderRelativePath.Length - 1);
            }

            return targetFolderRelativePath;
        }

        private static string TrimLeadingPath(string path, string prefix)
        {
            return path.StartsWith(prefix, StringComparison.Ordinal) ? path.Substring(prefix.Length) : path;
        }
    }
}
