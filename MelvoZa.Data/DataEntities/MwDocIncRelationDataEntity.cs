/*
 * Links an IncId string to an object given by ObjId and ObjType, with an optional WfType and a
 * remark. Properties sit over protected fields, and Clone returns a shallow copy.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwDocIncRelationDataEntity: ICloneable
    {
		#region Properties

		#region protected _IncId
		protected string _incId;
		public string IncId {
            get { return _incId; }
            set { _incId = value; }
		}
		#endregion
		
		#region protected _ObjId
		protected int _objId;
		public int ObjId {
            get { return _objId; }
            set { _objId = value; }
		}
		#endregion
		
		#region protected _ObjType
		protected int _objType;
		public int ObjType {
            get { return _objType; }
            set { _objType = value; }
		}
		#endregion
		
		#region protected _WfType
		protected bool _wfTypeNotNull;
		/// <summary>
		/// Raised by the WfType setter and never cleared by it, so a new object reads false here
		/// and WfType 0 until WfType is assigned. Setting this to false afterwards marks WfType
		/// unset again without changing its stored value.
		/// </summary>
		public bool WfTypeNotNull
		{
			get { return _wfTypeNotNull; }
			set { _wfTypeNotNull = value; }
		}
		protected int _wfType;
		public int WfType {
            get { return _wfType; }
            set { 
				_wfTypeNotNull = true;
				_wfType = value; }
		}
		#endregion
		
		#region protected _WfRemark
		protected string _wfRemark;
		public string WfRemark {
            get { return _wfRemark; }
            set { _wfRemark = value; }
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
