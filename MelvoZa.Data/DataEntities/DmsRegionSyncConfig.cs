/*
 * Maps one row of dms_region_sync_config, a per-plan sync configuration holding a thread count, a
 * byte size and a begin date, to NHibernate through attribute mapping. Every mapped member is
 * virtual so NHibernate can build lazy-loading proxies. The database produces the Id on insert
 * through the native generator, which lets the dialect choose the generation strategy.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：dms_region_sync_config 
    /// 说明：区县端同步配置实体
    /// </summary>
    [Serializable]
    [Class(Table = "dms_region_sync_config")]
    public class DmsRegionSyncConfig
    {
        #region 私有字段

        /// <summary>
        /// Backing field of Id; it holds zero on a new instance until a generated key is assigned
        /// during save.
        /// </summary>
        private int _id;

        #endregion

        #region 公共属性

        /// <summary>
        ///将配置ID属性加入主键
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 方案id
        /// </summary>
        [Property(Column = "planId", TypeType = typeof(int))]
        public virtual int PlanId { get; set; }

        /// <summary>
        /// 线程数量
        /// </summary>
        [Property(Column = "threadCount", TypeType = typeof(int))]
        public virtual int ThreadCount { get; set; }

        /// <summary>
        /// 字节量
        /// </summary>
        [Property(Column = "byteSize", TypeType = typeof(int))]
        public virtual int ByteSize { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        [Property(Column = "beginDate")]
        public virtual System.DateTime BeginDate { get; set; }
        #endregion
    }
}
