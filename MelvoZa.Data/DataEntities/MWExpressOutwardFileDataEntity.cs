/*
 * Holds one record with a file id list, an incident id and a folder, as plain properties over
 * protected fields, and Clone returns a shallow copy. FolderID has a companion flag that records
 * whether it was assigned, so an assigned zero can be told apart from the int default of zero.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MWExpressOutwardFileDataEntity: ICloneable
    {
		#region Properties

		#region protected _ID
		protected int _iD;
		public int ID {
            get { return _iD; }
            set { _iD = value; }
		}
		#endregion
		
		#region protected _FileIDList
		protected string _fileIDList;
		public string FileIDList {
            get { return _fileIDList; }
            set { _fileIDList = value; }
		}
		#endregion
		
		#region protected _IncidentId
		protected string _incidentId;
		public string IncidentId {
            get { return _incidentId; }
            set { _incidentId = value; }
		}
		#endregion
		
		#region protected _FolderID
		protected bool _folderIDNotNull;
		/// <summary>
		/// The FolderID setter sets this flag to true and never clears it. Assigning false here
		/// afterwards marks the folder as unset but leaves the stored FolderID value in place, so
		/// the order of the two assignments decides the final flag.
		/// </summary>
		public bool FolderIDNotNull
		{
			get { return _folderIDNotNull; }
			set { _folderIDNotNull = value; }
		}
		protected int _folderID;
		public int FolderID {
            get { return _folderID; }
            set { 
				_folderIDNotNull = true;
				_folderID = value; }
		}
		#endregion
		
		#region protected _FolderName
		protected string _folderName;
		public string FolderName {
            get { return _folderName; }
            set { _folderName = value; }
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
