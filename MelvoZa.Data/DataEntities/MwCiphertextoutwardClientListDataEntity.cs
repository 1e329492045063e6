/*
 * Holds one client-list record tied to a CoKey: an id, a project name and project code, a machine
 * code, a reason, competence text and a date. Properties sit over protected fields, and Clone
 * returns a shallow copy. CoclDatetime has a companion flag that its setter raises, so an assigned
 * date can be told from DateTime's default.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwCiphertextoutwardClientListDataEntity: ICloneable
    {
		#region Properties

		#region protected _CoclId
		protected int _coclId;
		public int CoclId {
            get { return _coclId; }
            set { _coclId = value; }
		}
		#endregion
		
		#region protected _CoKey
		protected string _coKey;
		public string CoKey {
            get { return _coKey; }
            set { _coKey = value; }
		}
		#endregion
		
		#region protected _CoclProjectName
		protected string _coclProjectName;
		public string CoclProjectName {
            get { return _coclProjectName; }
            set { _coclProjectName = value; }
		}
		#endregion
		
		#region protected _CoclProject
		protected string _coclProject;
		public string CoclProject {
            get { return _coclProject; }
            set { _coclProject = value; }
		}
		#endregion
		
		#region protected _CoclMachineCode
		protected string _coclMachineCode;
		public string CoclMachineCode {
            get { return _coclMachineCode; }
            set { _coclMachineCode = value; }
		}
		#endregion
		
		#region protected _CoclReason
		protected string _coclReason;
		public string CoclReason {
            get { return _coclReason; }
            set { _coclReason = value; }
		}
		#endregion
		
		#region protected _CoclDatetime
		protected bool _coclDatetimeNotNull;
		/// <summary>
		/// True only after CoclDatetime is assigned or this flag is set directly, and the date
		/// setter never lowers it. To mark the date unset, set this flag to false after any
		/// CoclDatetime assignment; the date keeps its old value.
		/// </summary>
		public bool CoclDatetimeNotNull
		{
			get { return _coclDatetimeNotNull; }
			set { _coclDatetimeNotNull = value; }
		}
		protected DateTime _coclDatetime;
		/// <summary>
		/// Assigning default(DateTime) still raises the flag, so the flag records that a set
		/// happened, not that the value differs from MinValue.
		/// </summary>
		public DateTime CoclDatetime {
            get { return _coclDatetime; }
            set { 
				_coclDatetimeNotNull = true;
				_coclDatetime = value; }
		}
		#endregion
		
		#region protected _CoclCompetence
		protected string _coclCompetence;
		public string CoclCompetence {
            get { return _coclCompetence; }
            set { _coclCompetence = value; }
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
