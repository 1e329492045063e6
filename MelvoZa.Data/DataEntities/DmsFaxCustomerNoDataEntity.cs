using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_faxCustomerNo
	/// </summary>
	[Serializable()]
	public class DmsFaxCustomerNoDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// No mapping attributes here. FaxCustomerId holds the id of a dms_faxCustomer row.
			/// </summary>
			protected int _id;
			protected int _faxCustomerId;
			protected string _typeName;
			protected string _faxNumber;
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
			/// 映射的字段：fax_customer_id
			/// </summary>
			public int FaxCustomerId
			{
			
					get{ return _faxCustomerId; }
					set{ _faxCustomerId = value; }
			}
			/// <summary>
			/// 映射的字段：type_name
			/// </summary>
			public string TypeName
			{
			
					get{ return _typeName; }
					set{ _typeName = value; }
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
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy of ints and strings, so later edits to the copy do not reach the
				// original.
				return this.MemberwiseClone();
			}
			}
}
