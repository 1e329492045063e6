using System;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// WfAttachmentDataEntity object for NHibernate mapped table 'wf_attachment'.
	/// </summary>
	[Serializable]
	public class WfAttachmentDataEntity : ICloneable
	{
		#region Member Variables

		protected int _fileId;
		/// <summary>
		/// The process id is a string key, to match WF_PROCESS.PROC_ID.
		/// </summary>
		protected string _processId;

		#endregion

		#region Public Properties

		/// <summary>
		/// File ID
		/// </summary>
		public int FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}

		/// <summary>
		/// Process ID, foreign key on WF_PROCESS (PROC_ID)
		/// </summary>
		public string ProcessId
		{
			get { return _processId; }
			set { _processId = value; }
		}

		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of a WfAttachmentDataEntity object.
		/// </summary>
		/// <returns>
		/// WfAttachmentDataEntity object.
		/// </returns>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		
		#endregion
	}
}
