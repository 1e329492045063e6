/*
 * Holds one wf_archive_process record: an integer archive id, process and incident id strings, and
 * optional object, type, target folder, request time and requester values with a remark. Each
 * optional value-type field is paired with a NotNull flag that its setter turns on. This lets
 * callers tell an explicitly set 0 or default DateTime from a value that was never set.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// WFArchiveProcessDataEntity object for NHibernate mapped table 'wf_archive_process'.
	/// </summary>
	[Serializable]
	public class WFArchiveProcessDataEntity : ICloneable
	{
		#region Member Variables

		protected int _archiveId;
		protected string _procId;
		protected string _incidentId;
		/// <summary>
		/// The flag is false on a new object. It becomes true whenever ArchiveObj is set, even to
		/// 0, and can be cleared again through ArchiveObjNotNull without changing the stored value.
		/// </summary>
		protected bool _archiveObjNotNull;
		protected int _archiveObj;
		protected bool _archiveTypeNotNull;
		protected int _archiveType;
		protected bool _archiveToFolderNotNull;
		protected int _archiveToFolder;
		protected bool _archiveRequestTimeNotNull;
		protected DateTime _archiveRequestTime;
		protected bool _archiveRequestManNotNull;
		protected int _archiveRequestMan;
		protected string _archiveRemark;

		#endregion

		#region Public Properties

		public int ArchiveId
		{
			get { return _archiveId; }
			set { _archiveId = value; }
		}

		public string ProcId
		{
			get { return _procId; }
			set { _procId = value; }
		}

		public string IncidentId
		{
			get { return _incidentId; }
			set { _incidentId = value; }
		}

		public bool ArchiveObjNotNull
		{
			get { return _archiveObjNotNull; }
			set { _archiveObjNotNull = value; }
		}

		/// <summary>
		/// The getter returns the stored value whatever the flag says. Example: a new object gives
		/// ArchiveObj 0 with the flag false; after ArchiveObj = 0 it gives 0 with the flag true.
		/// </summary>
		public int ArchiveObj
		{
			get { return _archiveObj; }
			set
			{
				_archiveObjNotNull = true;
				_archiveObj = value;
			}
		}

		public bool ArchiveTypeNotNull
		{
			get { return _archiveTypeNotNull; }
			set { _archiveTypeNotNull = value; }
		}

		public int ArchiveType
		{
			get { return _archiveType; }
			set
			{
				_archiveTypeNotNull = true;
				_archiveType = value;
			}
		}

		public bool ArchiveToFolderNotNull
		{
			get { return _archiveToFolderNotNull; }
			set { _archiveToFolderNotNull = value; }
		}

		public int ArchiveToFolder
		{
			get { return _archiveToFolder; }
			set
			{
				_archiveToFolderNotNull = true;
				_archiveToFolder = value;
			}
		}

		public bool ArchiveRequestTimeNotNull
		{
			get { return _archiveRequestTimeNotNull; }
			set { _archiveRequestTimeNotNull = value; }
		}

		public DateTime ArchiveRequestTime
		{
			get { return _archiveRequestTime; }
			set
			{
				_archiveRequestTimeNotNull = true;
				_archiveRequestTime = value;
			}
		}

		public bool ArchiveRequestManNotNull
		{
			get { return _archiveRequestManNotNull; }
			set { _archiveRequestManNotNull = value; }
		}

		public int ArchiveRequestMan
		{
			get { return _archiveRequestMan; }
			set
			{
				_archiveRequestManNotNull = true;
				_archiveRequestMan = value;
			}
		}

		public string ArchiveRemark
		{
			get { return _archiveRemark; }
			set { _archiveRemark = value; }
		}

		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of a WFArchiveProcessDataEntity object.
		/// </summary>
		/// <returns>
		/// WFArchiveProcessDataEntity object.
		/// </returns>
		public object Clone()
		{
			// MemberwiseClone makes a shallow copy. Every field is a value type or an immutable
			// string, so the copy, flags included, shares nothing that later changes to the
			// original can reach.
			return this.MemberwiseClone();
		}
		
		#endregion
	}
}
