/*
 * Maps one row of dms_storageArea: a storage area that belongs to an instance, with a name, an
 * area type, an assignment mode and a region. The key comes from the native generator with
 * sequence S_dms_storageArea, and initial_value sets where that sequence starts on databases that
 * use one.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Represents a Dms_storageArea_DataEntity.
    /// </summary>
    [Serializable]
    [Class( Table = "dms_storageArea")]
    public class DmsStorageAreaDataEntity
    {
        /// <summary>
        /// 存储区Id
        /// </summary>
        [Id(1, Column="area_id", Name = "AreaId", TypeType = typeof(int)), Key(2), Generator(3, Class = "native"), Param(4, Name = "sequence_name", Content = "S_dms_storageArea"), Param(5, Name = "initial_value", Content = "12")]
        public virtual int AreaId { get; set; }

        /// <summary>
        /// 实例Id
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 存储区名称
        /// </summary>
        [Property(Column = "area_name", TypeType = typeof(string))]
        public virtual string AreaName { get; set; }

        /// <summary>
        /// 存储区类型: 1 移动区，...
        /// </summary>
        [Property(Column = "area_type", TypeType = typeof(int))]
        public virtual int AreaType { get; set; }

        /// <summary>
        /// 存储区策略：0轮循，1填充
        /// </summary>
        [Property(Column = "area_assignMode", TypeType = typeof(int))]
        public virtual int AreaAssignMode { get; set; }

        /// <summary>
        /// RegionId is a plain int column with no NHibernate association, so loading an area does
        /// not load any region row.
        /// </summary>
        [Property(Column = "region_id", TypeType = typeof(int))]
        public virtual int RegionId { get; set; }
    }
}
