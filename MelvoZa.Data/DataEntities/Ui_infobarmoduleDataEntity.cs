using System;
using MelvoZa;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Ui_infobarmoduleDataEntity object for NHibernate mapped table 'ui_infobarmodule'.
	/// </summary>
	[Serializable]
	public class Ui_infobarmoduleDataEntity : ICloneable
	{
		#region Member Variables

		protected int _id;
		protected string _modulename;
		/// <summary>
		/// Each XNotNull flag records whether X holds a real value, because a plain int cannot hold
		/// a database NULL.
		/// </summary>
		protected bool _infobaridNotNull;
		protected int _infobarid;
		protected bool _isshowNotNull;
		protected int _isshow;
		protected string _remark;

		#endregion

		#region Public Properties

		/// <summary>
		/// Id.
		/// </summary>
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Modulename.
		/// </summary>
		public string Modulename
		{
			get { return _modulename; }
			set { _modulename = value; }
		}

		/// <summary>
		/// Infobarid.
		/// </summary>
		public bool InfobaridNotNull
		{
			get { return _infobaridNotNull; }
			set { _infobaridNotNull = value; }
		}

		/// <summary>
		/// Infobarid.
		/// </summary>
		public int Infobarid
		{
			get { return _infobarid; }
			// Assigning any value, 0 included, marks the field as set. Clearing the flag
			// afterwards does not reset the stored value.
			set
			{
				_infobaridNotNull = true;
				_infobarid = value;
			}
		}

		/// <summary>
		/// Isshow.
		/// </summary>
		public bool IsshowNotNull
		{
			get { return _isshowNotNull; }
			set { _isshowNotNull = value; }
		}

		/// <summary>
		/// Isshow.
		/// </summary>
		public int Isshow
		{
			get { return _isshow; }
			set
			{
				_isshowNotNull = true;
				_isshow = value;
			}
		}

		/// <summary>
		/// Remark.
		/// </summary>
		public string Remark
		{
			get { return _remark; }
			set { _remark = value; }
		}

		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of a Ui_infobarmoduleDataEntity object.
		/// </summary>
		/// <returns>
		/// Ui_infobarmoduleDataEntity object.
		/// </returns>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		
		#endregion
	}
}
