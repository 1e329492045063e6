/*
 * Maps scan_rules, a scan rule row for a department. It holds a name, allowed file formats, a size
 * limit and an upload limit each paired with a unit string, a storage path, status and upload type
 * flags, plans, a parent department, filtered directories, a user range and excluded domains.
 * Sizes are 64-bit numbers whose unit lives in a separate string column, so any comparison has to
 * apply the unit first. The Id comes from the database, taken from the named sequence on dialects
 * that use sequences.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：scan_rules 
    /// </summary>
    [Serializable]
    [Class(Table = "scan_rules")]
    public class Scan_rulesDataEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing field of Id; it is zero on a new instance until save assigns the generated key.
        /// </summary>
        private int _id;
        #endregion

        #region 公共属性

        [Id(0, Name = "Id", Column = "Id", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_scan_rules")]
        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Property(Column = "name", TypeType = typeof(string), Length = 100)]
        public virtual string Name { get; set; }

        [Property(Column = "dept_id", TypeType = typeof(int), Length = 10)]
        public virtual int Dept_id { get; set; }

        /// <summary>
        /// Up to 5000 characters of file formats in one string; the code that writes it decides the
        /// separator.
        /// </summary>
        [Property(Column = "fileFormat", TypeType = typeof(string), Length = 5000)]
        public virtual string FileFormat { get; set; }

        /// <summary>
        /// Numeric file size, read together with FileSizeUnit, since the number alone carries no
        /// scale.
        /// </summary>
        [Property(Column = "fileSize", TypeType = typeof(Int64))]
        public virtual Int64 FileSize { get; set; }

        [Property(Column = "fileSizeUnit", TypeType = typeof(string), Length = 50)]
        public virtual string FileSizeUnit { get; set; }

        [Property(Column = "storagePath", TypeType = typeof(string), Length = 500)]
        public virtual string StoragePath { get; set; }

        /// <summary>
        /// Upload limit amount, scaled by UploadLimitUnit in the same way as FileSize.
        /// </summary>
        [Property(Column = "uploadLimit", TypeType = typeof(Int64))]
        public virtual Int64 UploadLimit { get; set; }

        [Property(Column = "uploadLimitUnit", TypeType = typeof(string), Length = 50)]
        public virtual string UploadLimitUnit { get; set; }

        [Property(Column = "status", TypeType = typeof(bool))]
        public virtual bool Status { get; set; }

        [Property(Column = "createTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }

        [Property(Column = "plans", TypeType = typeof(string), Length = 500)]
        public virtual string Plans { get; set; }

        [Property(Column = "parentDept_id", TypeType = typeof(int), Length = 10)]
        public virtual int ParentDept_id { get; set; }

        [Property(Column = "uploadType", TypeType = typeof(bool))]
        public virtual bool UploadType { get; set; }

        [Property(Column = "filterDirectory", TypeType = typeof(string), Length = 2000)]
        public virtual string FilterDirectory { get; set; }

        [Property(Column = "userRange", TypeType = typeof(string), Length = 2000)]
        public virtual string UserRange { get; set; }

        [Property(Column = "excludeDomain", TypeType = typeof(string), Length = 255)]
        public virtual string ExcludeDomain { get; set; }

        #endregion
    }
}
