using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsCanalyzerstateDataEntity
	/// </summary>
	[Serializable]
	public class DmsCanalyzerstateDataEntity : ICloneable
	{
		#region Private Members
		protected int _fileId;			// Data Entity's attributes.		
		/// <summary>
		/// When this is false, CanalyzerState reads as 0 and is to be taken as null.
		/// </summary>
		protected bool _canalyzerStateNotNull;			// Data Entity's attributes.		
		protected int _canalyzerState;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set FileId's value.
		/// </summary>
		public int FileId
		{
			get
			{
				return _fileId;
			}
			set
			{
				  _fileId = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether CanalyzerStateNotNull is not null or not.
		/// </summary>
		public bool CanalyzerStateNotNull
		{
			get
			{
				return _canalyzerStateNotNull;
			}
			set
			{
				  _canalyzerStateNotNull = value;
			}
		}

		/// <summary>
		/// Get set CanalyzerState's value.
		/// </summary>
		public int CanalyzerState
		{
			get
			{
				return _canalyzerState;
			}
			set
			{
				  // Any assignment sets the flag, so a state of 0 can be stored and told apart
				  // from an unset one.
				  _canalyzerStateNotNull = true;
				  _canalyzerState = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// The clone keeps both FileId and the flag-and-value pair unchanged.
   			return MemberwiseClone();
		}

		#endregion
	}
}
