/*
 * Holds four string fields (IvarId, PvarId, IvarValue and IncId), each over a protected field, and
 * Clone returns a shallow copy.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwIncidentVarDataEntity: ICloneable
    {
		#region Properties

		#region protected _IvarId
		protected string _ivarId;
		public string IvarId {
            get { return _ivarId; }
            set { _ivarId = value; }
		}
		#endregion
		
		#region protected _PvarId
		protected string _pvarId;
		public string PvarId {
            get { return _pvarId; }
            set { _pvarId = value; }
		}
		#endregion
		
		#region protected _IvarValue
		/// <summary>
		/// The value is kept as text whatever its kind, so typed values must be converted outside
		/// this class; a new object reads null here.
		/// </summary>
		protected string _ivarValue;
		public string IvarValue {
            get { return _ivarValue; }
            set { _ivarValue = value; }
		}
		#endregion
		
		#region protected _IncId
		protected string _incId;
		public string IncId {
            get { return _incId; }
            set { _incId = value; }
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
