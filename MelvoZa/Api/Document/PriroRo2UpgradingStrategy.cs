/*
 * Describes how an update is pushed: distribution and strategy type codes, target version, level
 * and name, strategy content, release time, push success and failure counts, and remarks. Targeted
 * users and departments are maps from ID to name, so each ID appears at most once, and either map
 * is null until set.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Api.Document
{
    [Serializable]
    public class PriroRo2UpgradingStrategy
    {
        //升级策略ID
        public string Strategyid { get; set; }

        //发布方式
        public int DistributionType { get; set; }

        //升级策略
        public int StrategyType { get; set; }

        //版本
        public string Version { get; set; }

        //策略内容
        public string StrategyContent { get; set; }

        //推送时间
        public DateTime ReleaseTime { get; set; }

        //推送成功数量
        public int SuccessNumber { get; set; }

        //推送失败数量
        public int FailNumber { get; set; }

        //备注
        public string Remarks { get; set; }
        //版本范围
        public int Level { get; set; }
        //版本名称
        public string name { get; set; }
        //人员信息
        public Dictionary<int, string> userInfo { get; set; }
        //部门信息
        public Dictionary<int, string> detpartInfo { get; set; }
    }
}
