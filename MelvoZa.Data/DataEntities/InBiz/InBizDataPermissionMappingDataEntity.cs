/*
 * Maps a row of inbiz_dataPermissionMapping through NHibernate attributes, linking a name to a
 * permission name under a mapping type. The Id is generated by the database with the native
 * strategy and the S_inbiz_dataPermissionMapping sequence where sequences apply.
 */
using NHibernate.Mapping.Attributes;
using MelvoZa.Api.InBiz;

namespace MelvoZa.Data.DataEntities.InBiz
{
    /// <summary>
    /// 数据权限映射类
    /// </summary>
    [Class(Table = "inbiz_dataPermissionMapping")]
    public class InBizDataPermissionMappingDataEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_inbiz_dataPermissionMapping")]
        public virtual int Id
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        [Property(Column = "name")]
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 权限名称
        /// </summary>
        [Property(Column = "perm_name")]
        public virtual string PermmisionName
        {
            get;
            set;
        }

        /// <summary>
        /// 映射类型
        /// </summary>
        [Property(Column = "type")]
        public virtual InBizDataPermissionMappingType Type
        {
            // Type is an enum column, which NHibernate stores by its underlying number, so
            // renumbering the enum members changes how existing rows are read.
            get;
            set;
        }
    }
}
