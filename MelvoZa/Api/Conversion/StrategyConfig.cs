using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// 规则设置，存储到REG_Storage表中TypeId为(0,1,2)的值
    /// </summary>
    public class StrategyConfig
    {
        /// <summary>
        /// A public field, which Newtonsoft.Json serializes just like a property. Order matters,
        /// because ExistRule checks the rules in list order and returns on the first hit.
        /// </summary>
        public List<StrategyRule> StrategyRuleList;
        public StrategyConfig()
        {
            // The list starts empty, so Add calls work on a new instance. JSON that sets it to
            // null explicitly leaves it null.
            StrategyRuleList = new List<StrategyRule>();
        }

        /// <summary>
        /// 是否存在规则
        /// </summary>
        /// <param name="ruleName"></param>
        /// <returns></returns>
        public bool ContainRule(string ruleName)
        {
            if (StrategyRuleList != null && StrategyRuleList.Count > 0)
            {
                // Both sides are trimmed, so " a" and "a" count as the same name. The comparison
                // is case-sensitive. A null ruleName, or a stored rule with a null RuleName,
                // throws.
                var query = StrategyRuleList.Where(w => { return w.RuleName.Trim() == ruleName.Trim(); }).FirstOrDefault();
                if (query != null)
                    return true;
                else
                    return false;
            }
            // A null or empty list means no rule exists.
            return false;
        }

        /// <summary>
        /// 添加转换规则
        /// </summary>
        /// <param name="ruleName"></param>
        /// <param name="ruleContent"></param>
        /// <param name="extNames"></param>
        /// <param name="folderIds"></param>
        /// <param name="limitSize"></param>
        /// <param name="isEnable"></param>
        /// <param name="cronString"></param>
        /// <param name="ruleStart"></param>
        /// <param name="ruleEnd"></param>
        /// <returns></returns>
        public bool AddRuleItem(string ruleName, string ruleContent, string extNames, string folderIds = ""
            , long limitSize = 0,bool isEnable=true,string cronString="",DateTime? ruleStart=null,DateTime? ruleEnd=null)
        {
            // There is no duplicate check here, so callers check ContainRule first, as
            // ConversionStrategy.AddConfigItem does. Left null, ruleStart and ruleEnd make
            // ContainTime treat the rule as having no date limit.
            StrategyRule item=new StrategyRule()
            {
                RuleName= ruleName,
                RuleContent= ruleContent,
                ExtNames= extNames,
                FolderIds=folderIds,
                LimitSize=limitSize,
                IsEnable= isEnable,
                CronString= cronString,
                RuleStartTime=ruleStart,
                RuleEndTime=ruleEnd
            };
            StrategyRuleList.Add(item);

            return true;
        }
        /// <summary>
        /// 添加规则实例
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool AddRuleItem(StrategyRule item)
        {
            // Adds this instance itself, not a copy, without a duplicate-name check.
            StrategyRuleList.Add(item);
            return true;
        }
        /// <summary>
        /// 删除规则
        /// </summary>
        /// <param name="ruleName"></param>
        /// <returns></returns>
        public bool RemoveRuleItem(string ruleName)
        {
            // Only the first rule with that name is removed.
            var item=GetStrategyRule(ruleName);
            if (item != null&&StrategyRuleList.Remove(item))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取规则内容
        /// </summary>
        /// <param name="ruleName"></param>
        /// <returns></returns>
        public StrategyRule GetStrategyRule(string ruleName)
        {
            // Unlike ContainRule, only the stored name is trimmed, so a ruleName with surrounding
            // spaces finds nothing. Returns the first match, or null.
            return StrategyRuleList.Where(w => w.RuleName.Trim() == ruleName).FirstOrDefault();
        }

        /// <summary>
        /// 设置规则内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool SetStrategyRule(StrategyRule item)
        {
            StrategyRule result = null;
            if (item == null)
                return false;
            // On a rename, RuleNameOrigin holds the old name that is used to find the stored rule.
            // Otherwise RuleName is used.
            if (!string.IsNullOrEmpty(item.RuleNameOrigin))
                result = GetStrategyRule(item.RuleNameOrigin);

            else
                result = GetStrategyRule(item.RuleName);

            if (result != null && item != null)
            {
                // Fields are copied onto the stored instance, so its list position is kept. Id and
                // RuleNameOrigin are not copied.
                result.RuleName = item.RuleName;
                result.ExtNames = item.ExtNames;
                result.FolderIds = item.FolderIds;
                result.IsEnable = item.IsEnable;
                result.LimitSize = item.LimitSize;
                result.RuleContent = item.RuleContent;
                result.RuleName = item.RuleName;
                result.CronString = item.CronString;
                result.RuleStartTime = item.RuleStartTime;
                result.RuleEndTime = item.RuleEndTime;
                return true;
            }
            // With no stored rule under that name, nothing changes.
            return false;
        }
        /// <summary>
        /// 是否存在规则
        /// 文件扩展名与 可转换的文件扩展名匹配
        /// 并且文件大小在转换大小限制内
         /// 并且文件文件夹匹配
        /// </summary>
        /// <param name="extName"></param>
        /// <param name="fileSize"></param>
        /// <param name="folderPath"></param>
        /// <param name="isHideFolder"></param>
        /// <param name="isCheckCronTime"></param>
        /// <returns></returns>
        public bool ExistRule(string extName, long fileSize,string folderPath, bool isHideFolder, bool isCheckCronTime = false)
        {
            // A null or empty list never matches.
            if (StrategyRuleList == null || StrategyRuleList.Count == 0)
                return false;

            foreach (StrategyRule rule in StrategyRuleList)
            {
                // The first matching rule wins. The cron schedule is checked only when
                // isCheckCronTime is true.
                if (rule.ExistRule(extName, fileSize, folderPath, isHideFolder, isCheckCronTime))
                    return true;

            }
            return false;
         
        }
        /// <summary>
        /// 是否存在规则
        /// 文件扩展名与 可转换的文件扩展名匹配
        /// 并且文件大小在转换大小限制内
        /// 并且文件文件夹匹配
        /// </summary>
        /// <param name="extName"></param>
        /// <param name="fileSize"></param>
        /// <param name="folderPath"></param>
        /// <param name="isHideFolder"></param>
        /// <param name="isTooLarge">是否存在 超文件大小不能转换</param>
        /// <returns></returns>
        public bool ExistRule(string extName, long fileSize, string folderPath, bool isHideFolder, out bool isTooLarge)
        {
            // Assigned before any return, as C# requires for out parameters.
            isTooLarge = false;
            if (StrategyRuleList == null || StrategyRuleList.Count == 0)
                return false;

            foreach (StrategyRule rule in StrategyRuleList)
            {

                // An enabled rule that matches the extension and folder but not the size sets
                // isTooLarge, and the scan goes on, so a later rule that matches fully still wins.
                // Rules earlier in the list that match fully have already returned true. A rule
                // with LimitSize 0 also lands here, because ContainLength is false for 0.
                if (rule.IsEnable && rule.ContainExtName(extName) && rule.ContainFolderId(folderPath, isHideFolder) && !rule.ContainLength(fileSize))
                {
                    isTooLarge = true;
                    continue;
                }

                // This path never checks the cron time.
                if (rule.ExistRule(extName, fileSize, folderPath, isHideFolder,false))
                {
                    isTooLarge = false;
                    return true;
                }
            }
            return false;

        }
    }
}
