/*
 * Holds one process record: a string id and name, an int version, a creation time and a user type
 * with not-null flags, then user, description, form URL and type strings. Properties sit over
 * protected fields, and Clone returns a shallow copy that includes the flags. ProcCreatetime and
 * ProcUsertype raise their flags when assigned, so assigned values can be told from defaults.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwProcessDataEntity: ICloneable
    {
		#region Properties

		#region protected _ProcId
		protected string _procId;
		public string ProcId {
            get { return _procId; }
            set { _procId = value; }
		}
		#endregion
		
		#region protected _ProcName
		protected string _procName;
		public string ProcName {
            get { return _procName; }
            set { _procName = value; }
		}
		#endregion
		
		#region protected _ProcVer
		/// <summary>
		/// ProcVer has no flag, so an unset version reads 0 just like an assigned 0.
		/// </summary>
		protected int _procVer;
		public int ProcVer {
            get { return _procVer; }
            set { _procVer = value; }
		}
		#endregion
		
		#region protected _ProcCreatetime
		/// <summary>
		/// Starts false. Assigning ProcCreatetime, even DateTime.MinValue, makes it true, and only
		/// setting it directly turns it back to false, which leaves the stored time unchanged.
		/// </summary>
		protected bool _procCreatetimeNotNull;
		public bool ProcCreatetimeNotNull
		{
			get { return _procCreatetimeNotNull; }
			set { _procCreatetimeNotNull = value; }
		}
		protected DateTime _procCreatetime;
		public DateTime ProcCreatetime {
            get { return _procCreatetime; }
            set { 
				_procCreatetimeNotNull = true;
				_procCreatetime = value; }
		}
		#endregion
		
		#region protected _ProcUsertype
		protected bool _procUsertypeNotNull;
		public bool ProcUsertypeNotNull
		{
			get { return _procUsertypeNotNull; }
			set { _procUsertypeNotNull = value; }
		}
		protected int _procUsertype;
		public int ProcUsertype {
            get { return _procUsertype; }
            set { 
				_procUsertypeNotNull = true;
				_procUsertype = value; }
		}
		#endregion
		
		#region protected _ProcUser
		protected string _procUser;
		public string ProcUser {
            get { return _procUser; }
            set { _procUser = value; }
		}
		#endregion
		
		#region protected _ProcDesc
		protected string _procDesc;
		public string ProcDesc {
            get { return _procDesc; }
            set { _procDesc = value; }
		}
		#endregion
		
		#region protected _ProcFormurl
		protected string _procFormurl;
		public string ProcFormurl {
            get { return _procFormurl; }
            set { _procFormurl = value; }
		}
		#endregion
		
		#region protected _ProcType
		protected string _procType;
		public string ProcType {
            get { return _procType; }
            set { _procType = value; }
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
