/*
 * Maps one row of the inbiz_dataPermission table through NHibernate attributes. Each property
 * names its column, and the Id is generated by the database with the native strategy, using the
 * S_inbiz_dataPermission sequence on databases that have sequences. A row ties a field name and
 * value, with its parent field and path, to one member, and MemberType says what kind of member it
 * is. Every property is virtual so that NHibernate can build lazy-loading proxies for the entity.
 * The audit columns record who created and last changed the row and when; both times are nullable.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities.InBiz
{
    /// <summary>
    /// 数据权限类
    /// </summary>
    [Class(Table = "inbiz_dataPermission")]
    public class InBizDataPermissionDataEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_inbiz_dataPermission")]
        public virtual int Id
        {
            // The numbers 0 to 3 on the Id attributes fix the order in which
            // NHibernate.Mapping.Attributes writes the id, key, generator and param elements into
            // the generated mapping.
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
        /// 字段名
        /// </summary>
        [Property(Column = "fieldName")]
        public virtual string FieldName
        {
            get;
            set;
        }

        /// <summary>
        /// 字段值,原始数据
        /// </summary>
        [Property(Column = "fieldValue")]
        public virtual string FieldValue
        {
            get;
            set;
        }

        /// <summary>
        /// 父字段名
        /// </summary>
        [Property(Column = "parentFieldName")]
        public virtual string ParentFieldName
        {
            get;
            set;
        }

        /// <summary>
        /// 权限路径
        /// </summary>
        [Property(Column = "parentPath")]
        public virtual string ParentPath
        {
            get;
            set;
        }

        /// <summary>
        /// 成员Id
        /// </summary>
        [Property(Column = "memberId")]
        public virtual int MemberId
        {
            get;
            set;
        }

        /// <summary>
        /// 成员类型：0：人 1:：组
        /// </summary>
        [Property(Column = "memberType")]
        public virtual int MemberType
        {
            get;
            set;
        }

        /// <summary>
        /// 字段值,经过base64编码转换结果
        /// </summary>
        [Property(Column = "value")]
        public virtual Int64 Value
        {
            // Stored as a 64-bit number in its own column, apart from the FieldValue text; the
            // entity itself does no conversion between the two.
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [Property(Column = "creatorId")]
        public virtual int CreatorId
        {
            // CreatorId and LastModifierId are plain ints, so an unset creator or modifier loads
            // and saves as 0, unlike the nullable times.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Column = "createdTime")]
        public virtual DateTime? CreatedTime
        {
            get;
            set;
        }

        /// <summary>
        /// 最后修改人
        /// </summary>
        [Property(Column = "lastModifierId")]
        public virtual int LastModifierId
        {
            get;
            set;
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [Property(Column = "lastModifiedTime")]
        public virtual DateTime? LastModifiedTime
        {
            get;
            set;
        }
    }
}
