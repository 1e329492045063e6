using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_faxCustomer
	/// </summary>
	[Serializable()]
	public class DmsFaxCustomerDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// This class has no mapping attributes, so its columns are bound by mapping defined
			/// elsewhere.
			/// </summary>
			protected int _id;
			protected string _faxCustomerName;
			protected string _faxNumber;
			protected string _faxType;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：id
			/// </summary>
			public int Id
			{
			
					get{ return _id; }
					set{ _id = value; }
			}

			/// <summary>
			/// 映射的字段：fax_customer_name
			/// </summary>
			public string FaxCustomerName
			{
			
					get{ return _faxCustomerName; }
					set{ _faxCustomerName = value; }
			}
			/// <summary>
			/// 映射的字段：fax_number
			/// </summary>
			public string FaxNumber
			{
			
					get{ return _faxNumber; }
					set{ _faxNumber = value; }
			}
			/// <summary>
			/// 映射的字段：fax_type
			/// </summary>
			public string FaxType
			{
			
					get{ return _faxType; }
					set{ _faxType = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy. All fields are ints or strings, so the copy and the original share
				// no mutable state.
				return this.MemberwiseClone();
			}
			}
}
