/*
 * Maps the dms_versionStrategy table, one row of version settings per folder, keyed directly by
 * the folder id. Most columns are bool switches, plus integer counts and modes. No TypeType is
 * given, so NHibernate takes each column type from the property type by reflection.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// dms_versionStrategy
    /// </summary>
    [Serializable]
    [Class(Table = "dms_versionStrategy")]
    public partial class DmsVersionStrategyDataEntity
    {
        /// <summary>
        /// With no Generator the id is assigned, so code sets FolderId before saving. A second row
        /// for the same folder id collides on the primary key.
        /// </summary>
        [Id(Name = "FolderId", Column = "folder_id")]
        public virtual int FolderId { get; set; }

        [Property(Name = "StrategyNeedApprove", Column = "strategy_needApprove")]
        public virtual bool StrategyNeedApprove { get; set; }

        /// <summary>
        /// StrategyVerType and StrategyVersionOverlaylMode are bare ints, and the mapping sets no
        /// limit on their values.
        /// </summary>
        [Property(Name = "StrategyVerType", Column = "strategy_verType")]
        public virtual int StrategyVerType { get; set; }

        /// <summary>
        /// 主版本号
        /// </summary>
        [Property(Name = "StrategyMainVerCount", Column = "strategy_mainVerCount")]
        public virtual int StrategyMainVerCount { get; set; }

        /// <summary>
        /// 最大子版本号
        /// </summary>
        [Property(Name = "StrategySubVerCount", Column = "strategy_subVerCount")]
        public virtual int StrategySubVerCount { get; set; }

        [Property(Name = "StrategyEnableMetaVer", Column = "strategy_enableMetaVer")]
        public virtual bool StrategyEnableMetaVer { get; set; }

        [Property(Name = "StrategyCheckoutManual", Column = "strategy_checkoutManual")]
        public virtual bool StrategyCheckoutManual { get; set; }

        /// <summary>
        /// 自动删除子版本
        /// </summary>
        [Property(Name = "StrategyAutoDelSubVer", Column = "strategy_autoDelSubVer")]
        public virtual bool StrategyAutoDelSubVer { get; set; }

        /// <summary>
        /// 模型库文件支持自动删除过期版本
        /// </summary>
        [Property(Name = "StrategyAutoDelVer", Column = "strategy_autoDelVer")]
        public virtual bool StrategyAutoDelVer { get; set; }

        /// <summary>
        /// 新建文件是否自动发布
        /// </summary>
        [Property(Name = "StrategyAutoPubNewFile", Column = "strategy_autoPubNewFile")]
        public virtual bool StrategyAutoPubNewFile { get; set; }

        /// <summary>
        /// StrategyAutoDelOldVers is a separate column from StrategyAutoDelVer and
        /// StrategyAutoDelSubVer, and each bool is stored and read on its own.
        /// </summary>
        [Property(Name = "StrategyAutoDelOldVers", Column = "strategy_autoDelOldVers")]
        public virtual bool StrategyAutoDelOldVers { get; set; }

        [Property(Name = "StrategyVersionOverlaylMode", Column = "strategy_versionOverlaylMode")]
        public virtual int StrategyVersionOverlaylMode { get; set; }

        /// <summary>
        /// Every bool and int here is non-nullable, so a row with NULL in one of these columns
        /// cannot be loaded into the property. Each column needs a value in every row.
        /// </summary>
        [Property(Name = "StrategyEnableSubVer", Column = "strategy_enableSubVer")]
        public virtual bool StrategyEnableSubVer { get; set; }
    }
}
