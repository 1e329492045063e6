/*
 * Maps the ac_obj_perm table, where each row grants a member a permission value on an object. A
 * row can narrow the grant to a sub-object type and limit it to an optional time window. The key
 * is assigned by the caller, since no generator is mapped. Separate indexes cover the object type
 * and the member id.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "ac_obj_perm")]
    public class ObjectPermissionModel
    {

        /// <summary>
        /// No Generator attribute is mapped, so PermissionId must be set before saving; NHibernate
        /// will not fill it in.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "PermissionId", Column = "perm_id", TypeType = typeof(string), Length = 50)]
        [NHibernate.Mapping.Attributes.Key(1)]
        public virtual string PermissionId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "ObjectType", Column = "obj_type", TypeType = typeof(string), Length = 50, Index = "idx_acobjperm_objType")]
        public virtual string ObjectType { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "ObjectId", Column = "obj_id", TypeType = typeof(string), Length = 100)]
        public virtual string ObjectId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "MemberType", Column = "member_type", TypeType = typeof(string), Length = 50)]
        public virtual string MemberType { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "MemberId", Column = "member_id", TypeType = typeof(string), Length = 100, Index = "idx_acobjperm_memberId")]
        public virtual string MemberId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "SubObjectType", Column = "sub_obj_type", TypeType = typeof(string), Length = 50)]
        public virtual string SubObjectType { get; set; }

        /// <summary>
        /// Stored as a 64-bit long, unlike the int permission value in org_memberFunction.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "PermissionValue", Column = "perm_value", TypeType = typeof(long))]
        public virtual long PermissionValue { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "AliasId", Column = "alias_id", TypeType = typeof(string), Length = 50)]
        public virtual string AliasId { get; set; }

        /// <summary>
        /// PermissionBegin and PermissionEnd are nullable, so either end of the window can be left
        /// open as a database null.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "PermissionBegin", Column = "perm_begin", TypeType = typeof(DateTime))]
        public virtual DateTime? PermissionBegin { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "PermissionEnd", Column = "perm_end", TypeType = typeof(DateTime))]
        public virtual DateTime? PermissionEnd { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "AssignerId", Column = "assigner_id", TypeType = typeof(string), Length = 50)]
        public virtual string AssignerId { get; set; }
        /// <summary>
        /// The column is NotNull, and as a bool the property defaults to false, so a new row is
        /// saved as not disabled unless set otherwise.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Disabled", Column = "disabled", TypeType = typeof(bool), NotNull = true)]
        public virtual bool Disabled { get; set; }

        /// <summary>
        /// Holds up to 2000 characters of text alongside the numeric PermissionValue.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "PermissionStr", Column = "perm_str", TypeType = typeof(string), Length = 2000)]
        public virtual string PermissionStr { get; set; }
    }
}
