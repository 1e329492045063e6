/*
 * Maps a dms_searchlabel row through NHibernate attributes: a label's name, type, value, sort and
 * remark, with the creator's id and name and the creation time.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_searchlabel")]
    public class DmsSearchLabelDataEntity
    {
        /// <summary>
        /// This Id attribute gives no position number and no TypeType, so NHibernate takes the id
        /// type from int. Its generator draws from the sequence named S_dms_indexfilecontent on
        /// sequence-based databases.
        /// </summary>
        [Id(Column="labelId", Name="LabelId"), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_indexfilecontent"), Key(1)]
        public virtual int LabelId { get; set; }

        /// <summary>
        /// The three StringClob columns take text of up to 0x4e20, or 20000, characters, stored as
        /// the database's large text type.
        /// </summary>
        [Property(Column="labelName", Type="StringClob", Length=0x4e20)]
        public virtual string LabelName { get; set; }

        [Property(Column="type")]
        public virtual int Type { get; set; }

        [Property(Column="value", Type="StringClob", Length=0x4e20)]
        public virtual string Value { get; set; }

        [Property(Column="sort")]
        public virtual int Sort { get; set; }

        [Property(Column="remark", Type="StringClob", Length=0x4e20)]
        public virtual string Remark { get; set; }

        [Property(Column="createId", Length=50)]
        public virtual string CreateId { get; set; }

        [Property(Column="createTime")]
        public virtual DateTime CreateTime { get; set; }

        [Property(Column="creatorName", Length=50)]
        public virtual string CreatorName { get; set; }
    }
}
