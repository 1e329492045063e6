/*
 * Maps scan_record, one row per scan address. Each row stores the root path scanned, the operator,
 * the last run time, a 64-bit count, a success flag, an extension string and the acquisition
 * method. The key is the address string itself with no generator, so NHibernate treats it as
 * assigned. Callers must set Addr before saving, and each address must be unique.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：scan_record 
    /// </summary>
    [Serializable]
    [Class(Table = "scan_record")]
    public class Scan_recordDataEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing field of the key; it is null on a new instance, and the column allows at most 50
        /// characters.
        /// </summary>
        private string _addr;

        #endregion

        #region 公共属性
        [Id(0, Name = "Addr", Column = "addr", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        public virtual string Addr
        {
            get { return _addr; }
            set { _addr = value; }
        }

        /// <summary>
        /// 扫描的根目录
        /// </summary>
        [Property(Column = "rootPath", TypeType = typeof(string), Length = 255)]
        public virtual string RootPath { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        [Property(Column = "user", TypeType = typeof(string), Length = 50)]
        public virtual string User { get; set; }

        /// <summary>
        /// 执行的最后时间
        /// </summary>
        [Property(Column = "lastTime", TypeType = typeof(DateTime))]
        public virtual DateTime LastTime { get; set; }

        /// <summary>
        /// 操作涉及的数量
        /// </summary>
        [Property(Column = "nums", TypeType = typeof(Int64))]
        public virtual Int64 Nums { get; set; }

        /// <summary>
        /// 操作结果
        /// </summary>
        [Property(Column = "result", TypeType = typeof(bool))]
        public virtual bool Result { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        [Property(Column = "ext", TypeType = typeof(string), Length = 255)]
        public virtual string Ext { get; set; }

        /// <summary>
        /// 扫描采集方式 （1： ForkJoin）
        /// </summary>
        [Property(Column = "acquisitionMethod", TypeType = typeof(int))]
        public virtual int AcquisitionMethod { get; set; }

        #endregion
    }
}
