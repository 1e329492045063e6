using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 版本策略
    /// </summary>
    public interface IVersionStrategy
    {
        /// <summary>
        /// 是否需要审校
        /// </summary>
        bool NeedApprove { get; set; }
        /// <summary>
        /// 0：策略管理处罚版本
        /// 1：由用户设置
        /// </summary>
        int VersionType { get; set; }
        /// <summary>
        /// 主版本最大数
        /// </summary>
        int MainVersionCount { get; set; }
        /// <summary>
        /// 子版本最大数
        /// </summary>
        int SubVersionCount { get; set; }
        /// <summary>
        /// 启用文档属性版本
        /// </summary>
        bool StrategyEnableMetaVer { get; set; }
        /// <summary>
        /// 文档签出后不再允许新增文件版本
        /// </summary>
        bool VerStrategyCheckOut { get; set; }
        /// <summary>
        /// 新增版本前自动删除符合条件的子版本
        /// </summary>
        [Obsolete("2021年2月23日,产品需求,不再使用此配置",true)]
        bool AutoDelSubVer { get; set; }
        /// <summary>
        /// 新增版本前自动删除最老的版本
        /// </summary>
        [Obsolete("2021年2月23日,产品需求,不再使用此配置", true)]
        bool AutoDelVer { get; set; }
        /// <summary>
        /// 更新文件版本不存在时新建一个新文件
        /// </summary>
        bool AutoPubNewFile { get; set; }
        /// <summary>
        /// 自动删除最老的版本
        /// </summary>
        bool AutoDelOldVers { get; set; }
        /// <summary>
        /// 对同一文档发布表单时覆盖最近生成的文档
        /// </summary>
        int OverlayStrategy { get; set; }
        /// <summary>
        /// 是否允许创建子版本
        /// </summary>
        bool EnbleSubVer { get; set; }
    }
}
