/*
 * Maps scan_localcontrol, a local-access control rule. It stores a user scope, a list of blocked
 * access kinds, allowed paths and allowed processes, an enabled flag, and the ids and times of
 * whoever created and last modified the rule. The list-like settings are plain strings of up to
 * 2000 characters, so their format is built and parsed outside this class. The database generates
 * the key, taking it from the named sequence on dialects that use sequences.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：scan_localcontrol 
    /// </summary>
    [Serializable]
    [Class(Table = "scan_localcontrol")]
    public class ScanLocalControlDataEntity
    {
        #region 私有字段
        /// <summary>
        /// Backing field of ScanLocalControlId; it stays zero until a generated key is assigned at
        /// save.
        /// </summary>
        private int _scanLocalControlId;

        #endregion

        #region 公共属性

        /// <summary>
        /// Position numbers order the generated id mapping: the id element first, then the
        /// generator and its sequence-name parameter after it. The native generator lets the
        /// dialect choose identity or sequence.
        /// </summary>
        [Id(0, Name = "ScanLocalControlId", Column = "scanLocalControlId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_scan_localcontrol")]
        public virtual int ScanLocalControlId
        {
            get { return _scanLocalControlId; }
            set { _scanLocalControlId = value; }
        }

        /// <summary>
        /// 范围:为空或者空json表示全局设置；‘{}’，表示针对单独用户的设置
        /// </summary>
        [Property(Column = "userScope", TypeType = typeof(string), Length = 2000)]
        public virtual string UserScope { get; set; }

        /// <summary>
        /// 禁止访问对象：1,桌面；2,本地驱动器；3,移动端；4,程序；5,U盘；
        /// </summary>
        [Property(Column = "disallowedAccessType", TypeType = typeof(string), Length = 2000)]
        public virtual string DisallowedAccessType { get; set; }

        /// <summary>
        /// 允许访问的目录
        /// </summary>
        [Property(Column = "allowAccessPaths", TypeType = typeof(string), Length = 2000)]
        public virtual string AllowAccessPaths { get; set; }

        /// <summary>
        /// 允许访问的程序（通过进程）
        /// </summary>
        [Property(Column = "allowAccessProcess", TypeType = typeof(string), Length = 2000)]
        public virtual string AllowAccessProcess { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [Property(Column = "isEnabled", TypeType = typeof(bool))]
        public virtual bool IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Column = "createTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Property(Column = "createOperator", TypeType = typeof(int))]
        public virtual int CreateOperator { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [Property(Column = "modifyTime", TypeType = typeof(DateTime))]
        public virtual DateTime ModifyTime { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        [Property(Column = "modifyOperator", TypeType = typeof(int))]
        public virtual int ModifyOperator { get; set; }

        #endregion
    }
}
