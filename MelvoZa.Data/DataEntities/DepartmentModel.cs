/*
 * Maps a department to the org_department table through NHibernate.Mapping.Attributes.
 * DataAccessor turns these attributes into its mapping when it builds a session factory, and
 * creates the table from them for a new database. The create constructor copies the DTO fields but
 * leaves ID, IdentityId, CreateTime, the master position and DeptPath at their defaults. The
 * change constructor also copies ID, IdentityId, CreateTime and the master position. The parent
 * and the master position are each stored twice, as a string id and as an integer identity.
 */
using MelvoZa.Dto.Org;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Maps org_department. The string ID is the business identifier, and the integer IdentityId
    /// is the real primary key.
    /// </summary>
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_department")]
    public class DepartmentModel
    {
        /// <summary>
        /// NHibernate uses this parameterless constructor when it loads rows. It also needs the
        /// virtual properties below for proxies.
        /// </summary>
        public DepartmentModel()
        {
        }

        public DepartmentModel(DepartmentCreateInfo info)
        {
            Code = info.Code;
            Name = info.Name;
            ParentId = info.ParentId;
            ParentIdentityId = info.ParentIdIdentityId;
            Remark = info.Remark;
            ThirdPartId = info.ThirdPartId;
            EnableTime = info.EnableTime;
            ExpirationTime = info.ExpirationTime;
            Sort = info.Sort;
        }

        public DepartmentModel(DepartmentChangeInfo info)
        {
            ID = info.ID;
            IdentityId = info.IdentityId;
            Code = info.Code;
            Name = info.Name;
            ParentId = info.ParentId;
            Remark = info.Remark;
            ThirdPartId = info.ThirdPartId;
            EnableTime = info.EnableTime;
            ExpirationTime = info.ExpirationTime;
            CreateTime = info.CreateTime;
            MasterPositionId = info.ManagerPositionId;
            MasterPositionIdentityId = info.MasterPositionIdentityId;
            Sort = info.Sort;
        }

        /// <summary>
        /// ID is a plain mapped property with a unique constraint, not the NHibernate identifier.
        /// Get and FindByPrimaryKey therefore look departments up by IdentityId, and a lookup by ID
        /// needs a criteria or HQL query.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ID", Column = "dept_id", TypeType = typeof(string), Length = 100, Unique = true)]
        public virtual string ID { get; set; }

        /// <summary>
        /// native uses the database's own generator, such as auto-increment on MySQL and SQL
        /// Server. The Param entries are passed to whichever generator that is, and Save returns
        /// the value it generates.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "IdentityId", Column = "dept_identityID", TypeType = typeof(int))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_department_sequence")]
        [NHibernate.Mapping.Attributes.Param(4, Name = "initial_value", Content = "10")]
        public virtual int IdentityId { get; set; }

        /// <summary>
        /// 部门业务码
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Code", Column = "dept_code", TypeType = typeof(string), Unique = true, Length = 100)]
        public virtual string Code { get; set; }

        /// <summary>
        /// The named indexes here and on ParentId are created with the table and serve lookups by
        /// ThirdPartId and by parent.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ThirdPartId", Column = "dept_thirdPartId", TypeType = typeof(string), Index = "idx_dept_thirdid", Length = 200)]
        public virtual string ThirdPartId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "ParentId", Column = "dept_parentId", TypeType = typeof(string), Index = "idx_dept_parentid", Length = 100)]
        public virtual string ParentId { get; set; }

        /// <summary>
        /// Unset int properties are stored as 0, so a department saved without a parent identity
        /// gets 0 in this column.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ParentIdentityId", Column = "dept_parentIdentityID", TypeType = typeof(int))]
        public virtual int ParentIdentityId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Name", Column = "dept_name", TypeType = typeof(string), NotNull = true, Length = 200)]
        public virtual string Name { get; set; }

        /// <summary>
        /// 部门主职位Id
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "MasterPositionId", Column = "dept_masterPositionId", TypeType = typeof(string), Length = 100)]
        public virtual string MasterPositionId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "MasterPositionIdentityId", Column = "dept_masterPositionIdentityID", TypeType = typeof(int))]
        public virtual int MasterPositionIdentityId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "Sort", Column = "dept_sort", TypeType = typeof(int))]
        public virtual int Sort { get; set; }

        /// <summary>
        /// The nullable DateTime properties map to nullable columns. A null CreateTime stays null,
        /// since nothing in this class stamps it.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "CreateTime", Column = "dept_createTime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime? CreateTime { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "EnableTime", Column = "dept_enableTime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime? EnableTime { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "ExpirationTime", Column = "dept_expirationTime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Remark", Column = "dept_remark", TypeType = typeof(string), Length = 500)]
        public virtual string Remark { get; set; }

        /// <summary>
        /// Identities from the top department down, as "\7\12\".
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "DeptPath", Column = "dept_path", TypeType = typeof(string), Length = 1000)]
        public virtual string DeptPath { get; set; }
    }
}
