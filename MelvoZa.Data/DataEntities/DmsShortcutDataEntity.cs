using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 快捷方式数据表实体类
    /// </summary>
    [Serializable]
    [Class(Table = "dms_shortcut")]
    public class DmsShortcutDataEntity
    {
        /// <summary>
        /// int 文件
        /// </summary>
        [Id(1, Column = "file_id", Name = "FileId", TypeType = typeof(int), Length = 10), Key(2)]
        public virtual int FileId { get; set; }

        #region 基础表的属性
        /// <summary>
        /// varchar 快捷方式自定义属性配置
        /// </summary>
        [Property(Column = "sc_config", TypeType = typeof(string), Length = 2000)]
        public virtual string ScConfig { get; set; }

        /// <summary>
        /// int 快捷方式指向对象ID
        /// </summary>
        [Property(Column = "sc_objId", TypeType = typeof(int), Length = 10)]
        public virtual int ScObjId { get; set; }

        /// <summary>
        /// int 快捷方式指向对象类型
        /// </summary>
        [Property(Column = "sc_objType", TypeType = typeof(int) ,Length = 10)]
        public virtual int ScObjType { get; set; }
        #endregion
    }
}
