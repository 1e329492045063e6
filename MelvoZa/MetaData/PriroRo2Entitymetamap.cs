/*
 * Serializable carriers for metadata. PriroRo2Entitymetamap links an entity version to a metadata
 * type and record. Attribute and type permission rows record which member holds which permission
 * value. PriroRo2MetaObjType assigns a metadata type to an object and carries that object's values
 * as a list of IEDoc2MetaValue, which PriroRo2MetaValue implements. PriroRo2MetaValueHistory
 * records a change to a value. Apart from a few starting defaults in PriroRo2MetaObjType and its
 * constructors, these types only store what callers put in them.
 */
namespace MelvoZa.MetaData
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq.Expressions;

    /// <summary>
    /// Links one entity, identified by type, id and version id, to a metadata type and record, with
    /// a separate default record id. All members are auto-properties that start at language
    /// defaults.
    /// </summary>
    [Serializable]
    public class PriroRo2Entitymetamap : IEDoc2Entitymetamap
    {
        #region Public Properties

        public string id
        {
            get;
            set;
        }

        public int entityType
        {
            get;
            set;
        }

        public int entityId
        {
            get;
            set;
        }

        public int entityVerId
        {
            get;
            set;
        }

        public string metaTypeId
        {
            get;
            set;
        }

        public string metaRecordId
        {
            get;
            set;
        }

        public string defaultMetaRecordId
        {
            get;
            set;
        }

        /// <summary>
        /// metaStrategy and isForce are only stored here; no code in this class acts on them.
        /// </summary>
        public int metaStrategy
        {
            get;
            set;
        }

        public bool isForce
        {
            get;
            set;
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Overrides every property of IEDoc2MetaAttrPerm with its own auto-property. Because of
    /// virtual dispatch, any access on an instance of this type, even through a base-typed
    /// reference, uses the override's storage, not the base class's backing fields.
    /// </summary>
    [Serializable]
    public class PriroRo2MetaAttrPerm : IEDoc2MetaAttrPerm
    {
        public override string PermId
        {
            get;
            set;
        }

        public override string AttrId
        {
            get;
            set;
        }

        public override int PermData
        {
            get;
            set;
        }

        public override int MemberType
        {
            get;
            set;
        }

        public override int MemberId
        {
            get;
            set;
        }

        public override string MemberName
        {
            get;
            set;
        }

        public override bool IsExtend
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Assignment of a metadata type to one object, together with that object's attribute values.
    /// IsHas starts true and the value list starts empty; other members keep their language
    /// defaults unless a constructor sets them.
    /// </summary>
    [Serializable]
    public class PriroRo2MetaObjType : IEDoc2MetaObjType
    {
        #region Private Fields

        private bool _isHas = true;

        private List<IEDoc2MetaValue> _priroro2MetaValueList = new List<IEDoc2MetaValue>();

        #endregion Private Fields

        #region Public Constructors

        public PriroRo2MetaObjType()
        {
        }

        /// <summary>
        /// When a call passes exactly six arguments and the last one is a string, this overload is
        /// chosen over the metaMapId form, because it needs no default filled in. The string
        /// becomes TypeName and MetaMapId stays null. Leaving typeName out gives an empty TypeName.
        /// </summary>
        public PriroRo2MetaObjType(int objData, int objId, int objType, string typeId, int isDel, string typeName = "")
        {
            ObjData = objData;
            ObjId = objId;
            ObjType = objType;
            TypeId = typeId;
            IsDel = isDel;
            TypeName = typeName;
        }

        /// <summary>
        /// The only constructor that sets ParentObjId and isPrevInherit. Here typeName comes before
        /// metaMapId.
        /// </summary>
        public PriroRo2MetaObjType(int objData, int objId, int objType, string typeId, int isDel, string typeName, int ParentObjId, bool isPrevInherit, string metaMapId)
        {
            ObjData = objData;
            ObjId = objId;
            ObjType = objType;
            TypeId = typeId;
            IsDel = isDel;
            TypeName = typeName;
            this.ParentObjId = ParentObjId;
            this.isPrevInherit = isPrevInherit;
            MetaMapId = metaMapId;
        }

        /// <summary>
        /// Here metaMapId comes before typeName, the reverse of the nine-argument form. A call with
        /// two trailing strings such as (1, 5, 2, "t", 0, "m1", "Invoice") sets MetaMapId to "m1"
        /// and TypeName to "Invoice".
        /// </summary>
        public PriroRo2MetaObjType(int objData, int objId, int objType, string typeId, int isDel, string metaMapId, string typeName = "")
        {
            ObjData = objData;
            ObjId = objId;
            ObjType = objType;
            TypeId = typeId;
            IsDel = isDel;
            TypeName = typeName;
            MetaMapId = metaMapId;
        }

        /// <summary>
        /// Replaces the default empty list with the caller's list reference, so later changes made
        /// through either reference are shared. A null argument leaves PriroRo2MetaValueList null,
        /// and TypeName is not set, so it stays null.
        /// </summary>
        public PriroRo2MetaObjType(int objData, int objId, int objType, string typeId, int isDel, List<IEDoc2MetaValue> metaValueList)
        {
            ObjData = objData;
            ObjId = objId;
            ObjType = objType;
            TypeId = typeId;
            IsDel = isDel;
            PriroRo2MetaValueList = metaValueList;
        }

        #endregion Public Constructors

        #region Public Properties

        public int ObjData
        {
            get;
            set;
        }

        public int ObjId
        {
            get;
            set;
        }

        public int ObjType
        {
            get;
            set;
        }

        public string TypeId
        {
            get;
            set;
        }

        public int ParentObjId
        {
            get;
            set;
        }

        public bool isPrevInherit
        {
            get;
            set;
        }

        public bool IsHas
        {
            get { return _isHas; }
            set { _isHas = value; }
        }

        public int IsDel
        {
            get;
            set;
        }

        public string MetaMapId
        {
            get;
            set;
        }

        public string TypeName
        {
            get;
            set;
        }

        /// <summary>
        /// The setter accepts any list, including null, so the non-null starting value no longer
        /// holds after an assignment.
        /// </summary>
        public List<IEDoc2MetaValue> PriroRo2MetaValueList
        {
            get { return _priroro2MetaValueList; }
            set { _priroro2MetaValueList = value; }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Type-level permission row with the same members as the attribute permission row, but written
    /// as plain auto-properties and using TypeId in place of AttrId.
    /// </summary>
    [Serializable]
    public class PriroRo2MetaTypePerm : IEDoc2MetaTypePerm
    {
        public string PermId
        {
            get;
            set;
        }

        public string TypeId
        {
            get;
            set;
        }

        public int PermData
        {
            get;
            set;
        }

        public int MemberType
        {
            get;
            set;
        }

        public int MemberId
        {
            get;
            set;
        }

        public string MemberName
        {
            get;
            set;
        }

        public bool IsExtend
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One attribute value for an object, tied to both a file id and a folder id alongside ObjId
    /// and ObjType.
    /// </summary>
    [Serializable]
    public class PriroRo2MetaValue : IEDoc2MetaValue
    {
        /// <summary>
        /// 属性ID
        /// </summary>
        public int AttrId { get; set; }

        /// <summary>
        /// 属性值路径
        /// </summary>
        public string AttrPath { get; set; }

        /// <summary>
        /// 属性值
        /// </summary>
        public string AttrValue { get; set; }

        /// <summary>
        /// 对象ID
        /// </summary>
        public int ObjId { get; set; }

        /// <summary>
        /// 对象类型
        /// </summary>
        public int ObjType { get; set; }

        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string AttrName { get; set; }
    }

    /// <summary>
    /// Record of an attribute value change. It adds the type, object and attribute names, who made
    /// the change and when, and an OperationType value.
    /// </summary>
    [Serializable]
    public class PriroRo2MetaValueHistory : IEDoc2MetaValueHistory
    {
        /// <summary>
        /// 属性ID
        /// </summary>
        public int AttrId { get; set; }

        /// <summary>
        /// 元数据类型ID
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// 属性值路径
        /// </summary>
        public string AttrPath { get; set; }

        /// <summary>
        /// 属性值
        /// </summary>
        public string AttrValue { get; set; }

        /// <summary>
        /// 对象ID
        /// </summary>
        public int ObjId { get; set; }

        /// <summary>
        /// 对象类型
        /// </summary>
        public int ObjType { get; set; }

        /// <summary>
        /// 对象名称
        /// </summary>
        public string ObjName { get; set; }

        /// <summary>
        /// 元数据分类名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string AttrName { get; set; }

        /// <summary>
        /// 修改操作者Id
        /// </summary>
        public int UpdateUserId { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 修改操作者Name
        /// </summary>
        public string UpdateUserName { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public OperationType OperationType { get; set; }
    }

    /// <summary>
    /// Base for PriroRo2MetaAttrPerm; every property is virtual, so a derived override decides
    /// where the values are actually stored.
    /// </summary>
    [Serializable]
    public class IEDoc2MetaAttrPerm
    {
        /// <summary>
        /// 权限ID
        /// </summary>
        public virtual string PermId { get; set; }

        /// <summary>
        /// 属性ID
        /// </summary>
        public virtual string AttrId { get; set; }

        /// <summary>
        /// 权限类型
        /// </summary>
        public virtual int PermData { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
        public virtual int MemberType { get; set; }

        /// <summary>
        /// 成员ID
        /// </summary>
        public virtual int MemberId { get; set; }

        /// <summary>
        /// 成员名称
        /// </summary>
        public virtual string MemberName { get; set; }

        /// <summary>
        /// 是否可继承
        /// </summary>
        public virtual bool IsExtend { get; set; }
    }

    [Serializable]
    public class PriroRo2MetaIdValue
    {
        #region Protected Fields

        protected int _documentId;

        #endregion Protected Fields

        #region Public Properties

        /// <summary>
        /// 元数据Id
        /// </summary>
        public int DocumentId
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
