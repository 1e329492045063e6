/*
 * Holds one record keyed by CoKey: a file id and name, a user id, a time, a password string and
 * CoDowncount, each a property over a protected field. Clone returns a shallow copy. CoDowncount
 * carries a not-null flag that its setter raises.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwCiphertextoutwardDataEntity: ICloneable
    {
		#region Properties

		#region protected _CoKey
		protected string _coKey;
		public string CoKey {
            get { return _coKey; }
            set { _coKey = value; }
		}
		#endregion
		
		#region protected _CoFileId
		protected int _coFileId;
		public int CoFileId {
            get { return _coFileId; }
            set { _coFileId = value; }
		}
		#endregion
		
		#region protected _CoFileName
		protected string _coFileName;
		public string CoFileName {
            get { return _coFileName; }
            set { _coFileName = value; }
		}
		#endregion
		
		#region protected _CoUserId
		protected int _coUserId;
		public int CoUserId {
            get { return _coUserId; }
            set { _coUserId = value; }
		}
		#endregion
		
		#region protected _CoDatetime
		protected DateTime _coDatetime;
		public DateTime CoDatetime {
            get { return _coDatetime; }
            set { _coDatetime = value; }
		}
		#endregion
		
		#region protected _CoPassword
		protected string _coPassword;
		public string CoPassword {
            get { return _coPassword; }
            set { _coPassword = value; }
		}
		#endregion
		
		#region protected _CoDowncount
		protected bool _coDowncountNotNull;
		/// <summary>
		/// Once the setter has run, the flag and CoDowncount change independently. Setting the flag
		/// to false keeps the count, and a later CoDowncount assignment sets the flag back to true.
		/// For example, CoDowncount = 0 gives a flag of true and a count of 0, while a new object
		/// has a flag of false.
		/// </summary>
		public bool CoDowncountNotNull
		{
			get { return _coDowncountNotNull; }
			set { _coDowncountNotNull = value; }
		}
		protected int _coDowncount;
		public int CoDowncount {
            get { return _coDowncount; }
            set { 
				_coDowncountNotNull = true;
				_coDowncount = value; }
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
