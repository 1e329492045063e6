/*
 * Describes one attribute through its id, owning type id, attribute type, name, remark, access
 * level and sort order, plus a code, a parent and a deletion marker. The older members store their
 * values in protected fields that subclasses can reach. AttrCode, ParentAttr and IsDel are
 * auto-properties whose storage only their accessors touch. Clone returns a shallow copy.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MetaAttrDataEntity: ICloneable
    {
		#region Properties

		#region protected _AttrId
		protected int _attrId;
		public int AttrId {
            get { return _attrId; }
            set { _attrId = value; }
		}
		#endregion
		
		#region protected _TypeId
		protected string _typeId;
		public string TypeId {
            get { return _typeId; }
            set { _typeId = value; }
		}
		#endregion
		
		#region protected _AttrType
		protected string _attrType;
		public string AttrType {
            get { return _attrType; }
            set { _attrType = value; }
		}
		#endregion
		
		#region protected _AttrName
		protected string _attrName;
		public string AttrName {
            get { return _attrName; }
            set { _attrName = value; }
		}
		#endregion
		
		#region protected _AttrRemark
		protected string _attrRemark;
		public string AttrRemark {
            get { return _attrRemark; }
            set { _attrRemark = value; }
		}
		#endregion
		
		#region protected _AttrAccess
		protected int _attrAccess;
		public int AttrAccess {
            get { return _attrAccess; }
            set { _attrAccess = value; }
		}
		#endregion
		
		#region protected _AttrSortOrder
		protected int _attrSortOrder;
		public int AttrSortOrder {
            get { return _attrSortOrder; }
            set { _attrSortOrder = value; }
		}
		#endregion
		
		#region protected _AttrCode
		public string AttrCode
	    {
		    get;
		        set;
		}
		#endregion
		
		#region protected _ParentAttr
		/// <summary>
		/// ParentAttr is an int with no not-null flag, so an unassigned value reads 0 and cannot be
		/// told apart from an assigned 0.
		/// </summary>
		public int ParentAttr 
	    {
		    get;
		        set;
		}
        #endregion

		#region protected _IsDel
		/// <summary>
		/// IsDel is an int rather than a bool, so any integer can be stored; the entity applies no
		/// rule to it.
		/// </summary>
		public int IsDel
		{
			get;
			set;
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
