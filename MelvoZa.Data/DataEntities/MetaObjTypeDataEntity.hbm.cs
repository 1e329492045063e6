/*
 * Maps the meta_objtype table through NHibernate mapping attributes, with a composite key of
 * ObjType, ObjId, TypeId and IsDel plus two plain columns, obj_data and metaMapId. Because the key
 * has several parts, Equals and GetHashCode are overridden over those four values, which
 * NHibernate uses to match instances of the same row. Properties are virtual so NHibernate can
 * create proxies.
 */
using System;
using NHibernate.Id;

#region NHibernate Source attributes
using NHibernate.Mapping.Attributes;

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "meta_objtype")]
    [Serializable]
    public class MetaObjTypeDataEntity
    {
        #region Properties

        #region protected _ObjType
        private int _ObjType;
        /// <summary>
        /// All composite key parts are declared on this one property. Each KeyProperty entry names
        /// one part with its column and type, including ObjId, TypeId and IsDel.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "ObjType", Column = "obj_type", TypeType = typeof(int), Length = 10)]
        [KeyProperty(3, Name = "ObjId", Column = "obj_id", TypeType = typeof(int), Length = 10)]
        [KeyProperty(4, Name = "TypeId", Column = "type_id", TypeType = typeof(string), Length = 50)]
        [KeyProperty(4, Name = "IsDel", Column = "is_del", TypeType = typeof(int), Length = 10)]
        public virtual int ObjType
        {
            get { return _ObjType; }
            set { _ObjType = value; }
        }
        #endregion

        #region protected _ObjId
        private int _ObjId;
        [Column(Name = "ObjId")]
        public virtual int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        #endregion

        #region protected _TypeId
        private string _TypeId;
        [Column(Name = "TypeId")]
        public virtual string TypeId
        {
            get { return _TypeId; }
            set { _TypeId = value; }
        }
        #endregion

        #region protected _IsDel
        private int _IsDel;
        [Column(Name = "IsDel")]
        public virtual int IsDel
        {
            get { return _IsDel; }
            set { _IsDel = value; }
        }
        #endregion

        #region protected _ObjData
        private int _ObjData;
        [Property(Column = "obj_data", TypeType = typeof(int), Length = 10)]
        public virtual int ObjData
        {
            get { return _ObjData; }
            set { _ObjData = value; }
        }
        #endregion

        #region protected _MetaMapId
        private string _MetaMapId;
        [Property(Column = "metaMapId", TypeType = typeof(string), Length = 50)]
        public virtual string MetaMapId
        {
            get { return _MetaMapId; }
            set { _MetaMapId = value; }
        }
        #endregion


        #endregion

        /// <summary>
        /// Both overrides use the key: two instances with the same key values are equal and hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            // HashCode.Combine treats a null TypeId as hash 0. The hash changes whenever a key
            // property is reassigned, so no key part may change while the instance is held in a
            // hash set or dictionary.
            return HashCode.Combine(ObjType, ObjId, TypeId, IsDel);
        }

        public override bool Equals(object obj)
        {
            // The is pattern rejects null and unrelated types but accepts subclasses such as
            // proxies. TypeId is compared with string ==, so two null TypeIds count as equal.
            return obj is MetaObjTypeDataEntity other && ObjType == other.ObjType && ObjId == other.ObjId && TypeId == other.TypeId && IsDel == other.IsDel;
        }
    }
}
