/*
 * Holds one type record: string ids for the type and its base type, an instance id, a name, remark
 * and code, a MetaRange int and an IsDel marker, each a property over a protected field. Clone
 * returns a shallow copy.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class MetaTypeDataEntity: ICloneable
    {
        #region Properties

        #region protected _TypeId
        protected string _typeId;
        public string TypeId {
            get { return _typeId; }
            set { _typeId = value; }
        }
		#endregion
		
		#region protected _InstanceId
		protected int _instanceId;
		public int InstanceId {
            get { return _instanceId; }
            set { _instanceId = value; }
		}
		#endregion
		
    #region protected _TypeBaseId
    /// <summary>
    /// TypeBaseId is a free string, and the entity checks no link between it and any other TypeId.
    /// </summary>
    protected string _typeBaseId;
    public string TypeBaseId {
            get { return _typeBaseId; }
            set { _typeBaseId = value; }
    }
    #endregion
		
    #region protected _TypeName
    protected string _typeName;
    public string TypeName {
            get { return _typeName; }
            set { _typeName = value; }
    }
    #endregion
		
    #region protected _TypeRemark
    protected string _typeRemark;
    public string TypeRemark {
            get { return _typeRemark; }
            set { _typeRemark = value; }
    }
    #endregion
		
    #region protected _TypeCode
    protected string _typeCode;
    public string TypeCode {
            get { return _typeCode; }
            set { _typeCode = value; }
    }
    #endregion
		
    #region protected _MetaRange
    /// <summary>
    /// MetaRange and IsDel are plain ints with no not-null flag, so an unassigned value reads 0.
    /// </summary>
    protected int _metaRange;
    public int MetaRange {
            get { return _metaRange; }
            set { _metaRange = value; }
    }
    #endregion
		
    #region protected _IsDel
    protected int _isDel;
    public int IsDel {
            get { return _isDel; }
            set { _isDel = value; }
    }
    #endregion
    #endregion
    #region ICloneable 成员
    public object Clone()
    {
            return this.MemberwiseClone();
    }
    #endregion
    }
}
