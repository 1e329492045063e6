using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsAnnouncementDataEntity
	/// </summary>
	[Serializable]
	public class DmsAnnouncementDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// This class carries no NHibernate mapping attributes. The id and instance fields are
		/// plain ints that default to 0.
		/// </summary>
		protected int _ancId;			// Data Entity's attributes.		
		protected int _instanceId;			// Data Entity's attributes.		
		protected string _ancTitle;			// Data Entity's attributes.		
		protected string _ancContent;			// Data Entity's attributes.		
		/// <summary>
		/// If never assigned, this holds DateTime.MinValue, since DateTime has no null.
		/// </summary>
		protected DateTime _ancCreateTime;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set AncId's value.
		/// </summary>
		public int AncId
		{
			get
			{
				return _ancId;
			}
			set
			{
				  _ancId = value;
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
		/// Get set AncTitle's value.
		/// </summary>
		public string AncTitle
		{
			get
			{
				return _ancTitle;
			}
			set
			{
				  _ancTitle = value;
			}
		}

		/// <summary>
		/// Get set AncContent's value.
		/// </summary>
		public string AncContent
		{
			get
			{
				return _ancContent;
			}
			set
			{
				  _ancContent = value;
			}
		}

		/// <summary>
		/// Get set AncCreateTime's value.
		/// </summary>
		public DateTime AncCreateTime
		{
			get
			{
				return _ancCreateTime;
			}
			set
			{
				  _ancCreateTime = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// Every field is a value type or an immutable string, so the copy can be edited
   			// without touching the original.
   			return MemberwiseClone();
		}

		#endregion
	}
}
