/*
 * Holds a user's grade value for a file as three int fields, with no NHibernate mapping
 * attributes.
 */
using System;

using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Data entity class.
	/// </summary>
	[Serializable]
	public partial class DmsUserFileGradeDataEntity : ICloneable
	{
		protected int _fileId;
		protected int _userId;
		protected int _gradeValue;
        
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
		
		public int UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId = value;
			}
		}
		public int GradeValue
		{
			get
			{
				return _gradeValue;
			}
			set
			{
				_gradeValue = value;
			}
		}
	
		#region ICloneable Members
		public object Clone()
		{
		    // Every field is an int, so the shallow MemberwiseClone copy is fully independent of
		    // the original.
		    return MemberwiseClone();
		}
		#endregion
		
	}
}
