/*
 * Maps the dms_modulemenu table, one row that ties a ModuleId and TypeId to a menu entry through
 * MenuId, with a sort number, a show flag and an optional update time; the Id comes from the
 * native generator.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_modulemenu")]
    public class DmsModuleMenuDataEntity
    {
        [Id(0, Column = "id", Name = "Id", TypeType = typeof(int))]
        [Key(1)]
        [GeneratorAttribute(2, Class = "native")]
        [ParamAttribute(3, Name = "sequence_name", Content = "S_dms_modulemenu")]
        // Optional but very well recommended for manual sequencies to improve batching
        [ParamAttribute(4, Name = "initial_value", Content = "5014")]
        public virtual int Id { get; set; }
        [Property(Column = "moduleId", TypeType = typeof(string), Length = 200)]
        public virtual string ModuleId { get; set; }
        [Property(Column = "typeId", TypeType = typeof(string), Length = 200)]
        public virtual string TypeId { get; set; }
        /// <summary>
        /// MenuId is written to the menuId column, which is also the key column of the inverse
        /// ModuleMenus bag on DmsMenuConfigDataEntity; because that side is inverse, setting this
        /// value is what attaches the row to a menu.
        /// </summary>
        [Property(Column = "menuId", TypeType = typeof(int))]
        public virtual int MenuId { get; set; }
        [Property(Column = "sortNum", TypeType = typeof(int))]
        public virtual int SortNum { get; set; }
        [Property(Column = "isShow", TypeType = typeof(int))]
        public virtual int IsShow { get; set; }
        [Property(Column = "updateDateTime", TypeType = typeof(DateTime))]
        public virtual Nullable<DateTime> UpdateDateTime { get; set; }
    }

}
