/*
 * Holds one attribute type row: instance id, type id, name, an assembly string and a sort order,
 * each a property over a protected field that subclasses can set directly. For these int and
 * string fields, the shallow copy from Clone behaves as an independent object.
 */
using System;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class MetaAttrTypeDataEntity : ICloneable
    {
        protected int _instanceId;
        protected string _attrTypeId;
        protected string _attrTypeName;
        /// <summary>
        /// Stored as a plain string; nothing here loads or checks the assembly it names.
        /// </summary>
        protected string _attrTypeAssembly;
        protected int _attrTypeSortOrder;
        #region Properties
        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }
        public string AttrTypeId
        {
            get { return _attrTypeId; }
            set { _attrTypeId = value; }
        }
        public string AttrTypeName
        {
            get { return _attrTypeName; }
            set { _attrTypeName = value; }
        }
        public string AttrTypeAssembly
        {
            get { return _attrTypeAssembly; }
            set { _attrTypeAssembly = value; }
        }
        public int AttrTypeSortOrder
        {
            get { return _attrTypeSortOrder; }
            set { _attrTypeSortOrder = value; }
        }
        #endregion
        #region ICloneable 成员
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
