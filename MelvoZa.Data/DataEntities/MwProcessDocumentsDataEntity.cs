/*
 * Holds one document record: an id, an IncId, a process type, new and old file ids, the processing
 * user id, a new file name, a strategy string, a creation time and a folder id. Six of these
 * (ProcessType, NewFileID, OldFileID, ProccessUserID, CreateTime and FolderID) pair with a
 * not-null flag that their setter raises, so an assigned 0 or MinValue can be told from a field
 * never set. Properties sit over protected fields, and Clone returns a shallow copy that includes
 * the flags.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwProcessDocumentsDataEntity: ICloneable
    {
		#region Properties

		#region protected _Id
		protected int _id;
		public int Id {
            get { return _id; }
            set { _id = value; }
		}
		#endregion
		
		#region protected _IncId
		protected string _incId;
		public string IncId {
            get { return _incId; }
            set { _incId = value; }
		}
		#endregion
		
		#region protected _ProcessType
		protected bool _processTypeNotNull;
		public bool ProcessTypeNotNull
		{
			get { return _processTypeNotNull; }
			set { _processTypeNotNull = value; }
		}
		protected int _processType;
		public int ProcessType {
            get { return _processType; }
            set { 
				_processTypeNotNull = true;
				_processType = value; }
		}
		#endregion
		
		#region protected _NewFileID
		protected bool _newFileIDNotNull;
		/// <summary>
		/// NewFileID and OldFileID are independent: setting one raises only its own flag, so a
		/// record can hold a new file id while OldFileIDNotNull is still false.
		/// </summary>
		public bool NewFileIDNotNull
		{
			get { return _newFileIDNotNull; }
			set { _newFileIDNotNull = value; }
		}
		protected int _newFileID;
		public int NewFileID {
            get { return _newFileID; }
            set { 
				_newFileIDNotNull = true;
				_newFileID = value; }
		}
		#endregion
		
		#region protected _OldFileID
		protected bool _oldFileIDNotNull;
		public bool OldFileIDNotNull
		{
			get { return _oldFileIDNotNull; }
			set { _oldFileIDNotNull = value; }
		}
		protected int _oldFileID;
		public int OldFileID {
            get { return _oldFileID; }
            set { 
				_oldFileIDNotNull = true;
				_oldFileID = value; }
		}
		#endregion
		
		#region protected _ProccessUserID
		protected bool _proccessUserIDNotNull;
		public bool ProccessUserIDNotNull
		{
			get { return _proccessUserIDNotNull; }
			set { _proccessUserIDNotNull = value; }
		}
		protected int _proccessUserID;
		public int ProccessUserID {
            get { return _proccessUserID; }
            set { 
				_proccessUserIDNotNull = true;
				_proccessUserID = value; }
		}
		#endregion
		
		#region protected _NewFileName
		protected string _newFileName;
		public string NewFileName {
            get { return _newFileName; }
            set { _newFileName = value; }
		}
		#endregion
		
		#region protected _Strategy
		/// <summary>
		/// Strategy is free text, and the entity applies no format to it.
		/// </summary>
		protected string _strategy;
		public string Strategy {
            get { return _strategy; }
            set { _strategy = value; }
		}
		#endregion
		
		#region protected _CreateTime
		protected bool _createTimeNotNull;
		/// <summary>
		/// Assigning CreateTime raises this flag even for default(DateTime). Setting the flag to
		/// false afterwards leaves the time value in place, so a check of the flag reports unset
		/// while CreateTime still holds a date.
		/// </summary>
		public bool CreateTimeNotNull
		{
			get { return _createTimeNotNull; }
			set { _createTimeNotNull = value; }
		}
		protected DateTime _createTime;
		public DateTime CreateTime {
            get { return _createTime; }
            set { 
				_createTimeNotNull = true;
				_createTime = value; }
		}
		#endregion
		
		#region protected _FolderID
		protected bool _folderIDNotNull;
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
        #endregion
        #region ICloneable 成员
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
