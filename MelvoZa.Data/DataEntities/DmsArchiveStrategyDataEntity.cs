using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsArchiveStrategyDataEntity
	/// </summary>
	[Serializable]
	public class DmsArchiveStrategyDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// FolderId, InstanceId and ArcIsArcFolder have no NotNull flag. Every other value is
		/// paired with a flag that tells whether it counts as set.
		/// </summary>
		protected int _folderId;			// Data Entity's attributes.		
		protected int _instanceId;			// Data Entity's attributes.		
		protected bool _arcIsArcFolder;			// Data Entity's attributes.		
		protected bool _arcIsAllowModifyDestFolderNotNull;			// Data Entity's attributes.		
		protected bool _arcIsAllowModifyDestFolder;			// Data Entity's attributes.		
		protected bool _arcDestFolderIdNotNull;			// Data Entity's attributes.		
		protected int _arcDestFolderId;			// Data Entity's attributes.		
		protected bool _arcIsAuditAllowModifyDfolderNotNull;			// Data Entity's attributes.		
		protected bool _arcIsAuditAllowModifyDfolder;			// Data Entity's attributes.		
		protected bool _arcIsAllowArchiveNotNull;			// Data Entity's attributes.		
		protected bool _arcIsAllowArchive;			// Data Entity's attributes.		
		protected bool _arcModeNotNull;			// Data Entity's attributes.		
		protected int _arcMode;			// Data Entity's attributes.		
		protected bool _arcDestStrategyNotNull;			// Data Entity's attributes.		
		protected int _arcDestStrategy;			// Data Entity's attributes.		
		protected bool _arcCreateParentStrategyNotNull;			// Data Entity's attributes.		
		protected int _arcCreateParentStrategy;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set FolderId's value.
		/// </summary>
		public int FolderId
		{
			get
			{
				return _folderId;
			}
			set
			{
				  _folderId = value;
			}
		}

		/// <summary>
		/// Get set InstanceId's value.
		/// </summary>
		public int InstanceId
		{
			get
			{
				return _instanceId;
			}
			set
			{
				  _instanceId = value;
			}
		}

		/// <summary>
		/// Get set ArcIsArcFolder's value.
		/// </summary>
		public bool ArcIsArcFolder
		{
			get
			{
				return _arcIsArcFolder;
			}
			set
			{
				  _arcIsArcFolder = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcIsAllowModifyDestFolderNotNull is not null or not.
		/// </summary>
		public bool ArcIsAllowModifyDestFolderNotNull
		{
			get
			{
				return _arcIsAllowModifyDestFolderNotNull;
			}
			set
			{
				  // Setting this to false marks the value as null without clearing it;
				  // ArcIsAllowModifyDestFolder keeps its last value.
				  _arcIsAllowModifyDestFolderNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcIsAllowModifyDestFolder's value.
		/// </summary>
		public bool ArcIsAllowModifyDestFolder
		{
			get
			{
				return _arcIsAllowModifyDestFolder;
			}
			set
			{
				  // Any assignment, even false, sets the flag to true. To store null, set
				  // ArcIsAllowModifyDestFolderNotNull to false after this setter, because calling
				  // the setter again turns it back on.
				  _arcIsAllowModifyDestFolderNotNull = true;
				  _arcIsAllowModifyDestFolder = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcDestFolderIdNotNull is not null or not.
		/// </summary>
		public bool ArcDestFolderIdNotNull
		{
			get
			{
				return _arcDestFolderIdNotNull;
			}
			set
			{
				  _arcDestFolderIdNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcDestFolderId's value.
		/// </summary>
		public int ArcDestFolderId
		{
			get
			{
				return _arcDestFolderId;
			}
			set
			{
				  // Assigning 0 still counts as set, so a destination id of 0 and a missing id
				  // stay distinct only through the flag.
				  _arcDestFolderIdNotNull = true;
				  _arcDestFolderId = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcIsAuditAllowModifyDfolderNotNull is not null or not.
		/// </summary>
		public bool ArcIsAuditAllowModifyDfolderNotNull
		{
			get
			{
				return _arcIsAuditAllowModifyDfolderNotNull;
			}
			set
			{
				  _arcIsAuditAllowModifyDfolderNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcIsAuditAllowModifyDfolder's value.
		/// </summary>
		public bool ArcIsAuditAllowModifyDfolder
		{
			get
			{
				return _arcIsAuditAllowModifyDfolder;
			}
			set
			{
				  // The flag goes up before the value is stored, the same pattern as every paired
				  // property here.
				  _arcIsAuditAllowModifyDfolderNotNull = true;
				  _arcIsAuditAllowModifyDfolder = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcIsAllowArchiveNotNull is not null or not.
		/// </summary>
		public bool ArcIsAllowArchiveNotNull
		{
			get
			{
				return _arcIsAllowArchiveNotNull;
			}
			set
			{
				  _arcIsAllowArchiveNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcIsAllowArchive's value.
		/// </summary>
		public bool ArcIsAllowArchive
		{
			get
			{
				return _arcIsAllowArchive;
			}
			set
			{
				  // Reading ArcIsAllowArchive alone cannot tell false from never set; check
				  // ArcIsAllowArchiveNotNull first.
				  _arcIsAllowArchiveNotNull = true;
				  _arcIsAllowArchive = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcModeNotNull is not null or not.
		/// </summary>
		public bool ArcModeNotNull
		{
			get
			{
				return _arcModeNotNull;
			}
			set
			{
				  _arcModeNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcMode's value.
		/// </summary>
		public int ArcMode
		{
			get
			{
				return _arcMode;
			}
			set
			{
				  // An unset ArcMode reads as 0 with its flag false, so 0 means a real mode only
				  // when ArcModeNotNull is true.
				  _arcModeNotNull = true;
				  _arcMode = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcDestStrategyNotNull is not null or not.
		/// </summary>
		public bool ArcDestStrategyNotNull
		{
			get
			{
				return _arcDestStrategyNotNull;
			}
			set
			{
				  _arcDestStrategyNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcDestStrategy's value.
		/// </summary>
		public int ArcDestStrategy
		{
			get
			{
				return _arcDestStrategy;
			}
			set
			{
				  _arcDestStrategyNotNull = true;
				  // ArcDestStrategy and ArcCreateParentStrategy follow the same rule: a value only
				  // counts once its flag is true.
				  _arcDestStrategy = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether ArcCreateParentStrategyNotNull is not null or not.
		/// </summary>
		public bool ArcCreateParentStrategyNotNull
		{
			get
			{
				return _arcCreateParentStrategyNotNull;
			}
			set
			{
				  _arcCreateParentStrategyNotNull = value;
			}
		}

		/// <summary>
		/// Get set ArcCreateParentStrategy's value.
		/// </summary>
		public int ArcCreateParentStrategy
		{
			get
			{
				return _arcCreateParentStrategy;
			}
			set
			{
				  _arcCreateParentStrategyNotNull = true;
				  _arcCreateParentStrategy = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// The copy takes the flags along with the values, so a cloned strategy keeps the same
   			// set and null state for each setting.
   			return MemberwiseClone();
		}

		#endregion
	}
}
