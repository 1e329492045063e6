using MessagePack;
using System;
using System.Collections.Generic;

namespace MelvoZa.PermCtrl
{
    /// <summary>
    /// 权限实体对象, 代表分配, 拒绝的授权
    /// 扩展：组织
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class PermissionEntry : System.ICloneable
    {
        /// <summary>
        /// 权限项主键
        /// </summary>        
        public string PermissionId { get; set; }
        /// <summary>
        /// 授权对象类型
        /// </summary>        
        public string ObjectType { get; set; }
        /// <summary>
        /// 授权对象的标识, 通常为主键
        /// </summary>        
        public string ObjectId { get; set; }
        /// <summary>
        /// 成员类别
        /// </summary>
        public PermissionMemberType MemberType { get; set; }
        /// <summary>
        /// 成员标识, 通常为主键
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>        
        /// 子对象类别
        /// </summary>
        public string SubObjectType { get; set; }
        /// <summary>
        /// 授权对象的别名标识
        /// </summary>
        public string AliasId { get; set; }
        /// <summary>
        /// 权限值
        /// </summary>
        public long PermissionValue { get; set; }
        /// <summary>
        /// 生效起始时间, 为null表示没有起始日期
        /// </summary>
        public DateTime? PermissionBegin { get; set; }
        /// <summary>        
        /// 生效结束时间, 为null表示没有结束时间
        /// </summary>                
        public DateTime? PermissionEnd { get; set; }
        /// <summary>
        /// 访问授权者的标识
        /// </summary>
        public string AssignerId { get; set; }
        /// <summary>
        /// 是否无效
        /// </summary>
        public bool Disabled { get; set; }
        /// <summary>        
        /// 权限值
        /// </summary>
        public string PermissionStr { get; set; }
        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // MemberwiseClone copies every property; all of them are strings, enums, numbers or
            // nullable dates, so the copy shares no mutable state with the source.
            PermissionEntry pe = (PermissionEntry)MemberwiseClone();
            return pe;
        }
        /// <summary>
        /// 返回是否无效的结果
        /// </summary>
        /// <returns></returns>
        public bool IsInvalid()
        {
            // Only the date parts are compared with the local DateTime.Today, so a grant is valid
            // on the whole of its begin and end days. For example, an end of today 09:00 stays
            // valid until midnight. A null bound leaves that side open.
            return Disabled || (this.PermissionBegin.HasValue && this.PermissionBegin.Value.Date > System.DateTime.Today)
                || (this.PermissionEnd.HasValue && this.PermissionEnd.Value.Date < System.DateTime.Today);
        }
    }

    /// <summary>
    /// A resolved grant as shown for an object. It also carries per-sub-object-type values and may
    /// point to the entry that overrides it.
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class AssignedPermissionEntry
    {
        /// <summary>
        /// The dictionary is created here so that Clone and callers can enumerate
        /// SubObjectPermissions without a null check. A deserialized null would still make Clone
        /// throw.
        /// </summary>
        public AssignedPermissionEntry()
        {
            SubObjectPermissions = new Dictionary<string, SubObjectTypePermission>();
        }
        /// <summary>
        /// 权限项主键
        /// </summary>        
        public string PermissionId { get; set; }
        /// <summary>
        /// 授权对象类型
        /// </summary>        
        public string ObjectType { get; set; }
        /// <summary>
        /// 授权对象的标识, 通常为主键
        /// </summary>        
        public string ObjectId { get; set; }
        /// <summary>
        /// 成员类别
        /// </summary>
        public PermissionMemberType MemberType { get; set; }
        /// <summary>
        /// 成员标识, 通常为主键
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        /// 成员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 授权对象的别名标识
        /// </summary>
        public string AliasId { get; set; }
        /// <summary>
        /// 权限值
        /// </summary>
        public long PermissionValue { get; set; }
        /// <summary>
        /// 生效起始时间, 为null表示没有起始日期
        /// </summary>
        public DateTime? PermissionBegin { get; set; }
        /// <summary>        
        /// 生效结束时间, 为null表示没有结束时间
        /// </summary>                
        public DateTime? PermissionEnd { get; set; }
        /// <summary>
        /// 访问授权者的标识
        /// </summary>
        public string AssignerId { get; set; }
        /// <summary>
        /// 是否无效
        /// </summary>
        public bool Disabled { get; set; }
        /// <summary>
        /// 子对象权限
        /// </summary>
        public Dictionary<string, SubObjectTypePermission> SubObjectPermissions { get; set; }
        /// <summary>        
        /// 是否继承
        /// </summary>
        public bool IsInherit { get; set; }

        /// <summary>        
        /// 权限值
        /// </summary>
        public string PermissionStr { get; set; }
        /// <summary>
        /// 该继承项被某对象级授权重载，引用该授权对象
        /// </summary>
        public AssignedPermissionEntry  OverridedEntry { get; set; }

        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The shallow copy first takes every scalar. The two reference members are then
            // replaced below so the copy does not share them with the source.
            AssignedPermissionEntry pe = (AssignedPermissionEntry)MemberwiseClone();
            if (OverridedEntry != null)
            {
                // Cloning recurses down the OverridedEntry chain, so a cycle in that chain would
                // never end.
                pe.OverridedEntry = (AssignedPermissionEntry)OverridedEntry.Clone();
            }
            // A fresh dictionary is needed because MemberwiseClone copied the reference, and edits
            // to the copy's entries would otherwise reach the source.
            pe.SubObjectPermissions = new Dictionary<string, SubObjectTypePermission>();
            foreach (string objType in SubObjectPermissions.Keys)
            {
                // Each value is cloned, so the copy has the same keys but holds no shared
                // SubObjectTypePermission instances. A null value would throw here.
                pe.SubObjectPermissions[objType] = (SubObjectTypePermission)SubObjectPermissions[objType].Clone();
            }

            return pe;
        }
    }

    /// <summary>
    /// 子对象权限
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class SubObjectTypePermission : System.ICloneable
    {
        /// <summary>
        /// 权限项主键
        /// </summary>        
        public string PermissionId { get; set; }
        /// <summary>        
        /// 子对象类别
        /// </summary>
        public string SubObjectType { get; set; }
        /// <summary>
        /// 授权对象的别名标识
        /// </summary>
        public string AliasId { get; set; }
        /// <summary>
        /// 权限值
        /// </summary>
        public long PermissionValue { get; set; }
        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // All members are strings or a long, so this shallow copy is already independent of
            // the source.
            SubObjectTypePermission pe = (SubObjectTypePermission)MemberwiseClone();
            return pe;
        }
    }
    /// <summary>
    /// 权限成员
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class PermissionMember
    {
        /// <summary>
        /// The hash is cached on first use. Changing Type or Id after the object is placed in a
        /// hashed set or dictionary leaves the old hash in place.
        /// </summary>
        private int? _requestedHashCode;

        /// <summary>
        /// 成员类别
        /// </summary>
        public PermissionMemberType Type { get; set; }
        /// <summary>
        /// 成员标识
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 成员名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Two members are equal when Type and Id match. Name is ignored, so the same member with a
        /// different display name compares equal.
        /// </summary>
        public override bool Equals(Object obj)
        {

            var item = obj as PermissionMember;

            return item != null && Type == item.Type && Id == item.Id;
        }
        public override int GetHashCode()
        {
            // The * operator binds tighter than ^, so this is (Type*123) XOR hash(Id). A null Id
            // hashes as zero, so two null-Id members that are Equal hash alike.
            if (!_requestedHashCode.HasValue)
                _requestedHashCode = (int)Type * 123 ^ (Id == null ? 0 : Id.GetHashCode());

            return _requestedHashCode.Value;
        }
    }

    /// <summary>
    /// 对象的权限对象
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class ObjectInfo
    {
        /// <summary>
        /// 对象类别
        /// </summary>
        public string ObjectType { get; set; }
        /// <summary>
        /// 对象唯一标识
        /// </summary>
        public string ObjectId { get; set; }
        /// <summary>
        /// 对象创建者标识
        /// </summary>
        public string CreatorId { get; set; }
        /// <summary>
        /// 所有者标识
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 父对象列表
        /// </summary>
        public List<ObjectInfo> Parents { get; set; }
    }

    /// <summary>
    /// 对象的权限对象
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class ObjectPermission
    {
        /// <summary>
        /// 对象类别
        /// </summary>
        public string ObjectType { get; set; }
        /// <summary>
        /// 对象标识
        /// </summary>
        public string ObjectId { get; set; }
        /// <summary>
        /// 对象权限
        /// </summary>
        public long PermissionValue { get; set; }
    }
}
