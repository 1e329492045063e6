using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsAlerterDataEntity
	/// </summary>
	[Serializable]
	public class DmsAlerterDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// This class has no NHibernate mapping attributes, so it is not part of the
		/// attribute-based mapping like the table classes here.
		/// </summary>
		protected string _alerterName;			// Data Entity's attributes.		
		protected int _alerterState;			// Data Entity's attributes.		
		protected int _alerterUnitTime;			// Data Entity's attributes.		
		protected string _alerterValue;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set AlerterName's value.
		/// </summary>
		public string AlerterName
		{
			get
			{
				return _alerterName;
			}
			set
			{
				  _alerterName = value;
			}
		}

		/// <summary>
		/// Get set AlerterState's value.
		/// </summary>
		public int AlerterState
		{
			get
			{
				return _alerterState;
			}
			set
			{
				  _alerterState = value;
			}
		}

		/// <summary>
		/// Get set AlerterUnitTime's value.
		/// </summary>
		public int AlerterUnitTime
		{
			get
			{
				return _alerterUnitTime;
			}
			set
			{
				  _alerterUnitTime = value;
			}
		}

		/// <summary>
		/// Get set AlerterValue's value.
		/// </summary>
		public string AlerterValue
		{
			get
			{
				return _alerterValue;
			}
			set
			{
				  _alerterValue = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// All fields are ints or immutable strings and the setters only replace them, so
   			// changing the copy never alters the original.
   			return MemberwiseClone();
		}

		#endregion
	}
}
