/*
 * Holds one incident: a string Id, a number, process name and id, a status, start and end times,
 * an urgency flag and a remark. Five values (IncNo, IncStatus, IncStarttime, IncEndtime and
 * IncUrgent) each pair with a not-null flag that their setter raises, so assigned values can be
 * told from defaults. Properties sit over protected fields, and Clone returns a shallow copy that
 * includes the flags.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwIncidentDataEntity: ICloneable
    {
		#region Properties

		#region protected _Id
		protected string _id;
		public string Id {
            get { return _id; }
            set { _id = value; }
		}
		#endregion
		
		#region protected _IncNo
		protected bool _incNoNotNull;
		public bool IncNoNotNull
		{
			get { return _incNoNotNull; }
			set { _incNoNotNull = value; }
		}
		protected int _incNo;
		public int IncNo {
            get { return _incNo; }
            set { 
				_incNoNotNull = true;
				_incNo = value; }
		}
		#endregion
		
		#region protected _ProcName
		protected string _procName;
		public string ProcName {
            get { return _procName; }
            set { _procName = value; }
		}
		#endregion
		
		#region protected _ProcId
		protected string _procId;
		public string ProcId {
            get { return _procId; }
            set { _procId = value; }
		}
		#endregion
		
		#region protected _IncStatus
		protected bool _incStatusNotNull;
		public bool IncStatusNotNull
		{
			get { return _incStatusNotNull; }
			set { _incStatusNotNull = value; }
		}
		protected int _incStatus;
		/// <summary>
		/// IncStatus has no range check, so any integer is kept.
		/// </summary>
		public int IncStatus {
            get { return _incStatus; }
            set { 
				_incStatusNotNull = true;
				_incStatus = value; }
		}
		#endregion
		
		#region protected _IncStarttime
		protected bool _incStarttimeNotNull;
		public bool IncStarttimeNotNull
		{
			get { return _incStarttimeNotNull; }
			set { _incStarttimeNotNull = value; }
		}
		protected DateTime _incStarttime;
		/// <summary>
		/// Nothing ties IncStarttime to IncEndtime, so an end earlier than the start is stored as
		/// given.
		/// </summary>
		public DateTime IncStarttime {
            get { return _incStarttime; }
            set { 
				_incStarttimeNotNull = true;
				_incStarttime = value; }
		}
		#endregion
		
		#region protected _IncEndtime
		protected bool _incEndtimeNotNull;
		public bool IncEndtimeNotNull
		{
			get { return _incEndtimeNotNull; }
			set { _incEndtimeNotNull = value; }
		}
		protected DateTime _incEndtime;
		public DateTime IncEndtime {
            get { return _incEndtime; }
            set { 
				_incEndtimeNotNull = true;
				_incEndtime = value; }
		}
		#endregion
		
		#region protected _IncUrgent
		protected bool _incUrgentNotNull;
		/// <summary>
		/// IncUrgent is a bool, so without this flag false could not be told from unset. A new
		/// object has IncUrgent false and this flag false, while assigning IncUrgent = false makes
		/// the flag true.
		/// </summary>
		public bool IncUrgentNotNull
		{
			get { return _incUrgentNotNull; }
			set { _incUrgentNotNull = value; }
		}
		protected bool _incUrgent;
		public bool IncUrgent {
            get { return _incUrgent; }
            set { 
				_incUrgentNotNull = true;
				_incUrgent = value; }
		}
		#endregion
		
		#region protected _IncRemark
		protected string _incRemark;
		public string IncRemark {
            get { return _incRemark; }
            set { _incRemark = value; }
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
