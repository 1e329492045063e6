using System;
using MelvoZa;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Ui_inforbarentityDataEntity object for NHibernate mapped table 'ui_inforbarentity'.
	/// </summary>
	[Serializable]
	public class Ui_inforbarentityDataEntity : ICloneable
	{
		#region Member Variables

		protected int _id;
		protected string _entityname;
		/// <summary>
		/// The flag stays false until Infobarid is assigned. It lets the code tell "not set" apart
		/// from an id of 0.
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
		/// Entityname.
		/// </summary>
		public string Entityname
		{
			get { return _entityname; }
			set { _entityname = value; }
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
			// Setting the value always raises the flag. Set InfobaridNotNull to false afterwards
			// to write NULL again.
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
			// The same rule applies here: any assignment marks Isshow as present.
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
		/// Creates a copy of a Ui_inforbarentityDataEntity object.
		/// </summary>
		/// <returns>
		/// Ui_inforbarentityDataEntity object.
		/// </returns>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		
		#endregion
	}
}
