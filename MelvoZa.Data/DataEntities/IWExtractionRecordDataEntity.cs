/*
 * Maps one row of the iw_extraction_record table for NHibernate through mapping attributes, with
 * one property per column and no logic of its own. Every property is virtual so NHibernate can
 * build lazy-loading proxies of the class. The value and DateTime columns are non-nullable CLR
 * types, so an unset column reads as 0 or DateTime.MinValue rather than null.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IWExtractionRecordDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [Class(Table = "iw_extraction_record")]
    public class IWExtractionRecordDataEntity
    {
        #region Model

        /// <summary>
        /// The key is generated natively by the database on insert, so code should not assign Id
        /// for new rows.
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        public virtual int Id { get; set; }


        [Property(Column = "file_regionId", TypeType = typeof(int))]
        public virtual int FileRegionId { get; set; }


        [Property(Column = "file_verId", TypeType = typeof(int))]
        public virtual int FileVerId { get; set; }


        [Property(Column = "file_Id", TypeType = typeof(int))]
        public virtual int FileId { get; set; }


        /// <summary>
        /// File paths longer than 2000 characters do not fit the mapped column length.
        /// </summary>
        [Property(Column = "file_path", TypeType = typeof(string), Length = 2000)]
        public virtual string FilePath { get; set; }


        [Property(Column = "extraction_ip", TypeType = typeof(string), Length = 100)]
        public virtual string ExtractionIp { get; set; }


        [Property(Column = "file_extName", TypeType = typeof(string), Length = 32)]
        public virtual string FileExtName { get; set; }


        [Property(Column = "file_opttype", TypeType = typeof(int))]
        public virtual int FileOpttype { get; set; }


        [Property(Column = "extraction_createtime", TypeType = typeof(DateTime))]
        public virtual DateTime ExtractionCreateTime { get; set; }


        /// <summary>
        /// 执行状态
        /// </summary>
        [Property(Column = "extraction_state", TypeType = typeof(int))]
        public virtual int ExtractionState { get; set; }


        /// <summary>
        /// The 8000-character length leaves room for long error text.
        /// </summary>
        [Property(Column = "extraction_error", TypeType = typeof(string), Length = 8000)]
        public virtual string ExtractionError { get; set; }


        [Property(Column = "extraction_fileLength", TypeType = typeof(long))]
        public virtual long ExtractionFileLength { get; set; }


        [Property(Column = "file_createoperator", TypeType = typeof(int))]
        public virtual int FileCreateoperator { get; set; }


        /// <summary>
        /// StartTime and EndTime are independent columns; nothing here checks that EndTime follows
        /// StartTime.
        /// </summary>
        [Property(Column = "startTime", TypeType = typeof(DateTime))]
        public virtual DateTime StartTime { get; set; }


        [Property(Column = "endTime", TypeType = typeof(DateTime))]
        public virtual DateTime EndTime { get; set; }


        /// <summary>
        /// 记录执行此任务的时间
        /// </summary>
        [Property(Column = "duration", TypeType = typeof(int))]
        public virtual int Duration { get; set; }




        #endregion
    }
}
