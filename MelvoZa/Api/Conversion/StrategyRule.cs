/*
 * Describes one conversion rule and decides whether a file matches it. ExistRule chains its checks
 * with short-circuit &&, in this order: the rule is enabled, the extension is listed, a nonzero
 * size limit is not exceeded, and the folder path matches. On request it also checks that the
 * current time satisfies the cron expression. ContainTime is a separate check of an optional
 * start/end window, read in China Standard Time. StrategyConfig runs ExistRule over each rule in
 * its list.
 */
using MelvoZa.Package.Log;
using Quartz;
using System;
using System.Linq.Expressions;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// 策略规则
    /// </summary>
    public class StrategyRule
    {
        /// <summary>
        /// 规则ID
        /// </summary>
        public int Id { set; get; }
        /// <summary>
        /// 规则名称(原始名字)
        /// </summary>
        public string RuleNameOrigin { set; get; }

        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleName { set; get; }

        /// <summary>
        /// 规则内容
        /// </summary>
        public string RuleContent { set; get; }

        /// <summary>
        /// 是否使用此规则
        /// </summary>
        public bool IsEnable { set; get; }

        /// <summary>
        /// 文件扩展名集合
        /// </summary>
        public string ExtNames { set; get; }
        /// <summary>
        /// 转换上限
        /// </summary>
        public long LimitSize { set; get; }
        /// <summary>
        /// 文件夹集合
        /// </summary>
        public string FolderIds { set; get; }
        /// <summary>
        /// 转换规则生成时间(时间范围)
        /// </summary>
        public DateTime? RuleStartTime { get; set; }
        /// <summary>
        /// 转换规则结束时间(时间范围)
        /// </summary>
        public DateTime? RuleEndTime { get; set; }
        /// <summary>
        /// cron表达式
        /// </summary>
        public string CronString { get; set; }
        /// <summary>
        /// 判断文件扩展名包含在规则内则返回true
        /// </summary>
        /// <param name="extName"></param>
        /// <returns></returns>
        public bool ContainExtName(string extName)
        {
            // A null or empty list matches no extension.
            if (string.IsNullOrEmpty(ExtNames))
                return false;
            // Whole-entry match against the comma-separated list, ignoring case, surrounding
            // spaces and a leading dot. With ExtNames "docx,pptx", "doc" and "ocx" do not match.
            foreach (var name in ExtNames.Split(','))
            {
                if (string.Equals(name.Trim().TrimStart('.'), extName.Trim().TrimStart('.'), StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 判断文件大小 包含在规则内则返回true
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public bool ContainLength(long length)
        {
            // A limit of 0 means no file fits, not "no limit", so a rule with LimitSize 0 never
            // passes ExistRule.
            if (this.LimitSize == 0)
                return false;
            // The limit is inclusive: with LimitSize 1048576, a length of 1048576 fits and 1048577
            // does not.
            if (length <= this.LimitSize)
                return true;
            return false;
        }
        /// <summary>
        /// 判断文件是否在规则内的文件夹内
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="isHideFolder"></param>
        /// <returns></returns>
        public bool ContainFolderId(string folderPath, bool isHideFolder = false)
        {
            // An empty FolderIds rejects every path, even the fixed 6, 5 and 3 segments checked
            // below.
            if (string.IsNullOrEmpty(this.FolderIds))
                return false;
            // Wrapping the path in backslashes makes each id match only a whole segment, at either
            // end too: "1\6\20" becomes "\1\6\20\" and contains "\6\", while "16\20" does not.
            if (("\\" + folderPath + "\\").IndexOf("\\6\\") > -1)
                return true;
            if (("\\" + folderPath + "\\").IndexOf("\\5\\") > -1)
                return true;
            if (("\\" + folderPath + "\\").IndexOf("\\3\\") > -1)
                return true;
            // With isHideFolder set, any path matches as long as FolderIds is non-empty.
            if (isHideFolder)
                return true;
            // Empty entries from stray commas are skipped below, so "12,,15" checks only 12 and
            // 15.
            string[] folderIds = FolderIds.Split(',');
            if (folderIds != null && folderIds.Length > 0)
            {
                foreach (var fId in folderIds)
                {
                    // With FolderIds "12,15", the path "1\12\40" matches through "\12\", but
                    // "1\120" does not.
                    if (!string.IsNullOrEmpty(fId) && ("\\" + folderPath + "\\").IndexOf("\\" + fId + "\\") > -1)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 当前日期 是否在规则设置日期范围内
        /// </summary>
        /// <returns></returns>
        public bool ContainTime()
        {
            // Unless both bounds are set to non-default values, the rule has no window and is
            // always in range.
            if (RuleStartTime != null && RuleEndTime != null
                && RuleStartTime != default(DateTime)
                && RuleEndTime != default(DateTime))
            {
                // The bounds are read as China Standard Time, and the zone is looked up by that id
                // on every call.
                TimeZoneInfo targetZone = TimeZoneInfo.FindSystemTimeZoneById("China Standard Time");
                // When the local zone is that zone, the bounds are compared with local now. A miss
                // here falls through to the UTC comparison below instead of returning false.
                if (targetZone.Equals(TimeZoneInfo.Local))
                {
                    // Both bounds are exclusive: now must be strictly after the start and strictly
                    // before the end.
                    if (this.RuleStartTime.Value < DateTime.Now && this.RuleEndTime.Value > DateTime.Now)
                        return true;
                }
                try
                {
                    // ConvertTimeToUtc throws when a bound's Kind conflicts with the zone, such as
                    // a Local value while the local zone differs. That exception is logged and the
                    // method returns false.
                    if (TimeZoneInfo.ConvertTimeToUtc(this.RuleStartTime.Value, targetZone) < DateTime.UtcNow)
                    {
                        if (TimeZoneInfo.ConvertTimeToUtc(this.RuleEndTime.Value, targetZone) > DateTime.UtcNow)
                            return true;
                    }
                }
                catch (Exception ex)
                {
                    MelvoZa.Package.Log.LogManager.Error("ContainTime", ex.Message);
                }
            }
            else
                return true;
            return false;
        }
        /// <summary>
        /// 当前时间 是否在cron时间表达式内
        /// </summary>
        /// <returns></returns>
        public bool ContainCronTime()
        {
            try
            {
                // A null, empty or whitespace cron string places no limit on time.
                if (!string.IsNullOrWhiteSpace(this.CronString))
                {
                    // The expression is parsed on every call and tested against local now. A parse
                    // failure is caught, logged, and gives false.
                    CronExpression cron = new CronExpression(this.CronString);
                    return cron.IsSatisfiedBy(DateTime.Now);
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                MelvoZa.Package.Log.LogManager.Error("ContainCronTime", ex.Message);
            }
            return false;
        }
        /// <summary>
        /// 是否存在规则
        /// </summary>
        /// <param name="extName"></param>
        /// <param name="fileSize"></param>
        /// <param name="folderPath"></param>
        /// <param name="isHideFolder"></param>
        /// <param name="isCheckCronTime"></param>
        /// <returns></returns>
        public bool ExistRule(string extName, long fileSize, string folderPath, bool isHideFolder,bool isCheckCronTime=false)
        {
  
            // The cron check comes last, so it runs only after every cheaper check has passed. A
            // bad cron string affects only files that would otherwise match.
            if (isCheckCronTime)
                return this.IsEnable && ContainExtName(extName) && ContainLength(fileSize)
                && ContainFolderId(folderPath, isHideFolder)&&ContainCronTime();
            // Without the cron flag, CronString plays no part in the result.
            return this.IsEnable && ContainExtName(extName) && ContainLength(fileSize) 
                && ContainFolderId(folderPath, isHideFolder);
        }
    }
}
