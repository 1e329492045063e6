using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 表标识是一个单值的表，主键为 TiTableName，即表的名称，得以保证表标识的每一个数据，都对应且仅对应着一个数据库的表的名称。而 TiCurrentIdentity 表示表的当前标识计数值。
    /// </summary>
    [Serializable]
    [Class(Table = "dms_tableIdentity")]
    public class DmsTableIdentityDataEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        [Id(1, Name = "TiTableName", Column = "ti_tableName"  ,TypeType = typeof(System.String), Length = 100), Key(2), Generator(3, Class = "assigned")]
        public virtual string TiTableName { get; set; }
        

        /// <summary>
        /// 表标识序列的当前值
        /// </summary>
        [Property(Column = "ti_currentIdentity", TypeType = typeof(System.Int32))]
        public virtual int TiCurrentIdentity { get; set; }
    }
}
