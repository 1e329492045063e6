/*
 * Maps one row of dms_fileconversionitem, keyed by the string TaskItemKey. Each row holds a page
 * index, the key, name and length of the converted, PDF and thumbnail outputs, start and end
 * times, a message and a state.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_fileconversionitem")]
    public class DmsFileConversionItemDataEntity
    {
       
        /// <summary>
        /// No generator is declared, so NHibernate treats the key as assigned and the caller must
        /// set TaskItemKey before saving.
        /// </summary>
        [Id(0, TypeType = typeof(string), Length = 255, Column = "TaskItemKey", Name = "TaskItemKey")]
        [Key(1)]
        public virtual String TaskItemKey { get; set; }

        /// <summary>
        /// No association to DmsFileConversionDataEntity is mapped. An item relates to it only
        /// through a matching FileVerId value in queries.
        /// </summary>
        [Property(Column = "FileVerId", TypeType = typeof(Int32), NotNull = true)]
        public virtual int FileVerId { get; set; }
        /// <summary>
        /// PageIndex may be null in the table; NHibernate loads such a null as 0.
        /// </summary>
        [Property(Column = "PageIndex", TypeType = typeof(Int32))]
        public virtual int PageIndex { get; set; }

        [Property(Column = "ConversionFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String ConversionFileKey { get; set; }

        [Property(Column = "ConversionFileName", TypeType = typeof(String), Length = 255)]
        public virtual String ConversionFileName { get; set; }

        [Property(Column = "ConversionFileLength", TypeType = typeof(Int64))]
        public virtual Int64 ConversionFileLength { get; set; }

        [Property(Column = "PdfFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String PdfFileKey { get; set; }

        [Property(Column = "PdfFileName", TypeType = typeof(String), Length = 255)]
        public virtual String PdfFileName { get; set; }

        [Property(Column = "PdfFileLength", TypeType = typeof(Int64))]
        public virtual Int64 PdfFileLength { get; set; }

        [Property(Column = "ThumbnailFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String ThumbnailFileKey { get; set; }

        [Property(Column = "ThumbnailFileName", TypeType = typeof(String), Length = 255)]
        public virtual String ThumbnailFileName { get; set; }

        [Property(Column = "ThumbnailFileLength", TypeType = typeof(Int64))]
        public virtual Int64 ThumbnailFileLength { get; set; }

        /// <summary>
        /// StartTime and EndTime are plain DateTime here, not DateTime? as on
        /// DmsFileConversionDataEntity, so a new item holds DateTime.MinValue until they are set.
        /// </summary>
        [Property(Column = "StartTime", TypeType = typeof(DateTime))]
        public virtual DateTime StartTime { get; set; }

        [Property(Column = "EndTime", TypeType = typeof(DateTime))]
        public virtual DateTime EndTime { get; set; }

        [Property(Column = "MESSAGE", TypeType = typeof(String), Length = 1000)]
        public virtual String Message { get; set; }
        /// <summary>
        /// Unlike conv_state on DmsFileConversionDataEntity, ConvState has no NotNull flag here. As
        /// an int it still saves 0 when never set.
        /// </summary>
        [Property(Column = "ConvState", TypeType = typeof(Int32))]
        public virtual int ConvState { get; set; }
    }
}
