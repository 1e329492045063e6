/*
 * Maps the org_metadata table, storing metadata of one type for an object as a single text value.
 * The two constructors differ only in how that value is supplied. An ExpandoObject is serialized
 * to JSON with Newtonsoft.Json, while a string is stored as it is. The MetadataType enum is kept
 * as its int value.
 */
using MelvoZa.Dto.Org;
using Newtonsoft.Json;
using System;
using System.Dynamic;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_metadata")]
    public class MetadataModel
    {
        public MetadataModel()
        {
        }
        /// <summary>
        /// A null ExpandoObject leaves Values null instead of storing the JSON text "null" that
        /// SerializeObject would produce.
        /// </summary>
        public MetadataModel(string objectId, MetadataType metaType, ExpandoObject value)
        {
            ObjectId = objectId;
            Type = (int)metaType;
            if (value != null)
                Values = JsonConvert.SerializeObject(value);
            else
                Values = null;
        }
        /// <summary>
        /// The string is stored without any check that it holds JSON.
        /// </summary>
        public MetadataModel(string objectId, MetadataType metaType, string value)
        {
            ObjectId = objectId;
            Type = (int)metaType;
            Values = value;
        }

        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "meta_id", TypeType = typeof(int))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_metadata_sequence")]
        [NHibernate.Mapping.Attributes.Param(4, Name = "initial_value", Content = "2")]
        public virtual int ID { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "Type", Column = "meta_type", TypeType = typeof(int))]
        public virtual int Type { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "ObjectId", Column = "meta_objectId", TypeType = typeof(string), Length = 100)]
        public virtual string ObjectId { get; set; }

        /// <summary>
        /// The 20000-character limit caps the column, so serialized objects must fit within it.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Values", Column = "meta_values", TypeType = typeof(string), Length = 20000)]
        public virtual string Values { get; set; }
    }
}
