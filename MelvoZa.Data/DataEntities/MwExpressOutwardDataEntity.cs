/*
 * Holds one record with an id, an outward object string, an incident id, two DateTime values,
 * directions text, a user id, an optional file id and a project name. Properties sit over
 * protected fields, and Clone returns a shallow copy. Only FileId has a not-null flag; the two
 * DateTime values have none, so an unset one reads DateTime.MinValue.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwExpressOutwardDataEntity: ICloneable
    {
		#region Properties

		#region protected _Id
		protected int _id;
		public int Id {
            get { return _id; }
            set { _id = value; }
		}
		#endregion
		
		#region protected _EowOutwardObject
		protected string _eowOutwardObject;
		public string EowOutwardObject {
            get { return _eowOutwardObject; }
            set { _eowOutwardObject = value; }
		}
		#endregion
		
		#region protected _IncidentId
		protected string _incidentId;
		public string IncidentId {
            get { return _incidentId; }
            set { _incidentId = value; }
		}
		#endregion
		
		#region protected _EowOutwardDateTime
		protected DateTime _eowOutwardDateTime;
		public DateTime EowOutwardDateTime {
            get { return _eowOutwardDateTime; }
            set { _eowOutwardDateTime = value; }
		}
		#endregion
		
		#region protected _EowDirections
		protected string _eowDirections;
		public string EowDirections {
            get { return _eowDirections; }
            set { _eowDirections = value; }
		}
		#endregion
		
		#region protected _EowUserId
		protected int _eowUserId;
		public int EowUserId {
            get { return _eowUserId; }
            set { _eowUserId = value; }
		}
		#endregion
		
		#region protected _EowDataTime
		/// <summary>
		/// EowDataTime is a separate field from EowOutwardDateTime, and nothing here keeps the two
		/// in step.
		/// </summary>
		protected DateTime _eowDataTime;
		public DateTime EowDataTime {
            get { return _eowDataTime; }
            set { _eowDataTime = value; }
		}
		#endregion
		
		#region protected _FileId
		protected bool _fileIdNotNull;
		/// <summary>
		/// Becomes true once FileId is assigned, even with 0, and stays true until this property is
		/// set to false. Doing so leaves FileId holding its last value.
		/// </summary>
		public bool FileIdNotNull
		{
			get { return _fileIdNotNull; }
			set { _fileIdNotNull = value; }
		}
		protected int _fileId;
		public int FileId {
            get { return _fileId; }
            set { 
				_fileIdNotNull = true;
				_fileId = value; }
		}
		#endregion
		
		#region protected _EowProjectName
		protected string _eowProjectName;
		public string EowProjectName {
            get { return _eowProjectName; }
            set { _eowProjectName = value; }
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
