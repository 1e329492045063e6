/*
 * Maps a dms_regionpreviewurl row, which ties a config id and a region id to an internal and an
 * external preview URL, through NHibernate attributes on virtual auto-properties.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_regionpreviewurl")]
    public class DmsRegionPreviewUrlDataEntity
    {
        [Id(0, Column="id", Name="Id", TypeType=typeof(int)), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_regionpreviewurl"), Key(1)]
        public virtual int Id { get; set; }

        [Property(Column="config_id", TypeType=typeof(int))]
        public virtual int ConfigId { get; set; }

        [Property(Column="region_id", TypeType=typeof(int))]
        public virtual int RegionId { get; set; }

        /// <summary>
        /// Both URL columns are capped at 0xff, or 255, characters; what happens to longer values
        /// is left to the database.
        /// </summary>
        [Property(Column="previewer_internalUrl", TypeType=typeof(string), Length=0xff)]
        public virtual string PreviewerInternalUrl { get; set; }

        [Property(Column="previewer_externalUrl", TypeType=typeof(string), Length=0xff)]
        public virtual string PreviewerExternalUrl { get; set; }
    }
}
