using MelvoZa.Security;
using System;
using System.Collections.Generic;

namespace MelvoZa.Api.Security
{
    /// <summary>
    /// 安全域知策略配置
    /// </summary>
    [Serializable]
    public class SecurityDomainStrategyConfig
    {
        /// <summary>
        /// Folder the strategy applies to.
        /// </summary>
        public int FolderId { set; get; }
        /// <summary>
        /// 安全域ID
        /// </summary>
        public string DomainId { set; get; }

        /// <summary>
        /// 权限分类ID
        /// </summary>
        public int PermCateID { set; get; }
        /// <summary>
        /// 策略类型
        /// 0：IP策略；1：系统服务端口策略；2，应用服务端口策略；3，移动端策略
        /// </summary>
        public int StrategyType { set; get; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { set; get; }
        /// <summary>
        /// 是否计算部门成员策略
        /// </summary>
        public bool CalcDocPerm { set; get; }
        /// <summary>
        /// 创建者
        /// </summary>
        public int CreatorId { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { set; get; }

        /// <summary>
        /// 安全域信息
        /// </summary>
        public SecurityDomainModelDto SecurityDomain { set; get; }
    }

    /// <summary>
    /// 安全域知策略配置
    /// </summary>
    [Serializable]
    public class SecurityDomainStrategyConfigInfo : SecurityDomainStrategyConfig
    {

        /// <summary>
        /// IP ranges as numbers; each entry covers StartIPValue to EndIPValue.
        /// </summary>
        public List<SecurityDomainStrategyConfigIPInfo> SecurityDomainStrategyConfigIPInfo { set; get; }
    }

    [Serializable]
    public class SecurityDomainStrategyConfigIPInfo
    {
        /// <summary>
        /// ip条目开始IP数字化值
        /// </summary>
        public long StartIPValue { set; get; }
        /// <summary>
        /// ip条目结束IP数字化值
        /// </summary>
        public long EndIPValue { set; get; }
    }

    /// <summary>
    /// 安全域策略
    /// </summary>
    [Serializable]
    public class SecurityDomainStrategyInfo
    {
        /// <summary>
        /// 是否启用企业策略,默认为启用
        /// </summary>
        public bool EnableEnterprise { set; get; }
        /// <summary>
        /// 是否启用团队策略,默认为启用
        /// </summary>
        public bool EnableTeam { set; get; }
        /// <summary>
        /// 是否启用个人策略,默认为启用
        /// </summary>
        public bool EnablePersonal { set; get; }

        /// <summary>
        /// 企业策略
        /// </summary>
        public List<SecurityDomainStrategyConfig> EnterpriseStrategys { set; get; }
        /// <summary>
        /// 团队策略
        /// </summary>
        public List<SecurityDomainStrategyConfig> TeamStrategys { set; get; }
        /// <summary>
        /// 个人策略
        /// </summary>
        public List<SecurityDomainStrategyConfig> PersonalStrategys { set; get; }
    }

    [Serializable]
    public class SecurityLoginStrategy
    {
        #region Variables
        /// <summary>
        /// Members are virtual so subclasses can override them.
        /// </summary>
        public virtual int SecurityLoginStrategyId { set; get; }

        public virtual int MemberId { set; get; }

        public virtual int MemberType { set; get; }

        public virtual string SecurityDomainId { set; get; }

        public virtual int CreatorId { set; get; }

        public virtual System.DateTime CreateTime { set; get; }
        #endregion
    }
}
