/*
 * Holds one contact record: int ids, string contact details, and a gender and birthday that each
 * have a NotNull flag raised by their setters. The three int ids are unflagged and read 0 until
 * assigned. The properties store values without checks, and Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcContacterDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcContacterDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _contacterId ;
		protected int _instanceId ;
		/// <summary>
		/// Plain ints with no NotNull flag; the class does not check them against any other data.
		/// </summary>
		protected int _userId ;
		protected string _contacterName ;
		protected string _contacterCompany ;
		protected string _contacterEmail ;
		protected string _contacterTelephone ;
		protected string _contacterMobile ;
		/// <summary>
		/// Marks whether ContacterGender was given; lowering it leaves the last stored int
		/// readable.
		/// </summary>
		protected bool _contacterGenderNotNull ;
		protected int _contacterGender ;
		protected bool _contacterBirthdayNotNull ;
		protected DateTime _contacterBirthday ;
		protected string _faxExtNum ;
		#endregion

		#region 属性定义
		public  int  ContacterId
		{
			get { return _contacterId; }
			set	{ _contacterId = value; }
		}
        
		public  int  InstanceId
		{
			get { return _instanceId; }
			set	{ _instanceId = value; }
		}
        
		public  int  UserId
		{
			get { return _userId; }
			set	{ _userId = value; }
		}
        
		public string ContacterName
		{
			get { return _contacterName; }
			set	{ _contacterName = value; }
		}
        
		public string ContacterCompany
		{
			get { return _contacterCompany; }
			set	{ _contacterCompany = value; }
		}
        
		public string ContacterEmail
		{
			get { return _contacterEmail; }
			set	{ _contacterEmail = value; }
		}
        
		public string ContacterTelephone
		{
			get { return _contacterTelephone; }
			set	{ _contacterTelephone = value; }
		}
        
		public string ContacterMobile
		{
			get { return _contacterMobile; }
			set	{ _contacterMobile = value; }
		}
        
		public  bool  ContacterGenderNotNull
		{
			get { return _contacterGenderNotNull; }
			set	{ _contacterGenderNotNull = value; }
		}
	
		public  int  ContacterGender
		{
			get { return _contacterGender; }
			set	
			{
				// ContacterGender = 0 yields flag true and value 0, unlike the unset pair of false
				// and 0.
				_contacterGenderNotNull = true;
				_contacterGender = value; 
			}
		}
        
		public  bool  ContacterBirthdayNotNull
		{
			get { return _contacterBirthdayNotNull; }
			set	{ _contacterBirthdayNotNull = value; }
		}
	
		public  DateTime  ContacterBirthday
		{
			get { return _contacterBirthday; }
			set	
			{
				// Any birthday assignment marks it present, including default(DateTime).
				_contacterBirthdayNotNull = true;
				_contacterBirthday = value; 
			}
		}
        
		public string FaxExtNum
		{
			get { return _faxExtNum; }
			set	{ _faxExtNum = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Flags are copied with their values, so the clone reports the same present and absent
		/// fields.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
