/*
 * Maps the dms_objtags table, one tag per row keyed by a string TagId of up to 50 characters,
 * recording the instance, a tag type, name, state, content, creator and creation time, plus
 * TagObjType and TagObjId values. Files eagerly loads the DmsFileDataEntity rows whose file_id
 * matches this tag's TagObjId rather than its TagId, because the bag key uses PropertyRef; the bag
 * is inverse, so the file side owns that column.
 */
using Newtonsoft.Json;
using NHibernate.Mapping.Attributes;
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_objtags")]
    public class DmsObjtagsDataEntity
    {
        [Id(0, Column = "tag_id", Name = "TagId", TypeType = typeof(string), Length = 50)]
        [Key(1)]

        public virtual string TagId { get; set; }
        [Property(Column = "instance_id", TypeType = typeof(int))]
public virtual int InstanceId { get; set; }
        [Property(Column = "tag_type", TypeType = typeof(int), Length = 10)]
        public virtual int TagType { get; set; }
        [Property(Column = "tag_name", TypeType = typeof(string), Length = 200)]
        public virtual string TagName { get; set; }
        [Property(Column = "tag_objType", TypeType = typeof(int), Length = 10)]
        public virtual int TagObjType { get; set; }
        /// <summary>
        /// TagObjId is the value the Files bag joins on, so changing it changes which
        /// DmsFileDataEntity rows load with the tag.
        /// </summary>
        [Property(Column = "tag_objId", TypeType = typeof(string), Length = 50)]
        public virtual string TagObjId { get; set; }
        [Property(Column = "tag_state", TypeType = typeof(int), Length = 10)]
        public virtual int TagState { get; set; }
        [Property(Column = "tag_content", TypeType = typeof(string), Length = 2000)]
        public virtual string TagContent { get; set; }
        [Property(Column = "tag_creator", TypeType = typeof(int), Length = 10)]
        public virtual int TagCreator { get; set; }
        /// <summary>
        /// TagCreateTime is a non-nullable DateTime and holds DateTime.MinValue until set.
        /// </summary>
        [Property(Column = "tag_createTime", TypeType = typeof(DateTime))]
        public virtual DateTime TagCreateTime { get; set; }

        //file与objtags是一对多关系
        [XmlIgnore]//添加这个去掉序列化
        [Newtonsoft.Json.JsonIgnore]//添加这个去掉序列化
        [Bag(0, Lazy = CollectionLazy.False, Inverse = true)]
        [Key(2, Column = "file_id", PropertyRef = "TagObjId", ForeignKey = "FK_tempId")]
        [OneToMany(4, ClassType = typeof(DmsFileDataEntity))]
        public virtual System.Collections.Generic.IEnumerable<DmsFileDataEntity> Files { get; set; }
    }

}
