/*
 * Maps multicontrol settings to the org_multicontrol table through NHibernate mapping attributes,
 * one row per OrgType, ClientType and ObjectId combination with an on/off flag and a title. A
 * second, unmapped class carries only IsOpen and ObjectId.
 */
using System;
using NHibernate;

using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 联控信息
    /// </summary>
    [Class(Table = "org_multicontrol")]
    [Serializable]
    public class OrgMulticontrolDataEntity
    {
        /// <summary>
        /// The key comes from the "native" generator. It uses an identity column or the sequence
        /// named below, depending on the database dialect, so ID stays 0 until the entity is saved.
        /// </summary>
        [Id(0, Name = "ID", Column = "mc_id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_multicontrol")]
        public virtual Int32 ID { get; set; }
        /// <summary>
        /// 联控类别
        /// </summary>
        [Property(Name = "OrgType", Column = "mc_orgtype", Index = "idx_mc_orgtype", TypeType = typeof(Int32), NotNull = true)]
        public virtual Int32 OrgType { get; set; }
        /// <summary>
        /// 客户端类型
        /// </summary>
        [Property(Name = "ClientType", Column = "mc_clienttype", Index = "idx_mc_clienttype", TypeType = typeof(Int32))]
        public virtual Int32 ClientType { get; set; }
        /// <summary>
        /// 是否开启联控报错
        /// </summary>
        [Property(Name = "IsOpen", Column = "mc_isopen", TypeType = typeof(bool))]
        public virtual bool IsOpen { get; set; }
        /// <summary>
        /// 对象ID
        /// </summary>
        [Property(Name = "ObjectId", Column = "mc_objectid", Index = "idx_mc_objectid", TypeType = typeof(Int32), NotNull = true)]
        public virtual Int32 ObjectId { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        [Property(Name = "Title", Column = "mc_title", TypeType = typeof(string), Length = 50)]
        public virtual string Title { get; set; }
    }

    /// <summary>
    /// 用于显示资源条目的，多个联控条目都含有此资源的另一个字段求和
    /// </summary>
    [Serializable]
    public class OrgMulticontrolDataSumEntity
    {
        /// <summary>
        /// This class has no Class attribute, so the attribute mapper gives it no table; it only
        /// carries the IsOpen flag for one ObjectId.
        /// </summary>
        public virtual bool IsOpen { get; set; }
        public virtual int ObjectId { get; set; }
    }
}
