/*
 * Holds one folder subscription member row as protected fields behind get/set properties, and
 * Clone returns a shallow copy. The modify operator id, create time, modify time and modify
 * operator type can be empty but use non-nullable types. Each of them is paired with a bool
 * NotNull flag that its value setter turns on, and only that flag tells a real value from an unset
 * one.
 */
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsFolderSubscriptionMemberDataEntity object for NHibernate mapped table 'dms_folderSubscriptionMember'.
	/// </summary>
	[Serializable]
	public class DmsFolderSubscriptionMemberDataEntity : ICloneable
	{
		#region Member Variables

		protected int _subId;
		protected int _subOperatorType;
		protected int _subOperatorId;
		protected string _subOperationTypes;
		protected bool _subRefuse;
		/// <summary>
		/// False by default, so the modifier id counts as absent until SubModifyOperatorId is
		/// assigned; the default 0 in the id field then means nothing.
		/// </summary>
		protected bool _subModifyOperatorIdNotNull;
		protected int _subModifyOperatorId;
		protected bool _subCreateTimeNotNull;
		/// <summary>
		/// DateTime is a struct, so an unset time reads as DateTime.MinValue, not null; check
		/// SubCreateTimeNotNull before using it.
		/// </summary>
		protected System.DateTime _subCreateTime;
		protected bool _subModifyTimeNotNull;
		protected System.DateTime _subModifyTime;
		protected bool _subModifyOperatorTypeNotNull;
		protected int _subModifyOperatorType;

		#endregion

		//DmsFolderSubscriptionMemberDataEntity Properties Region

		#region DmsFolderSubscriptionMemberDataEntity Properties

		public int SubId
		{
			get { return _subId; }
			set { _subId = value; }
		}

		public int SubOperatorType
		{
			get { return _subOperatorType; }
			set { _subOperatorType = value; }
		}

		public int SubOperatorId
		{
			get { return _subOperatorId; }
			set { _subOperatorId = value; }
		}

		public string SubOperationTypes
		{
			get { return _subOperationTypes; }
			set { _subOperationTypes = value; }
		}

		public bool SubRefuse
		{
			get { return _subRefuse; }
			set { _subRefuse = value; }
		}

		public bool SubModifyOperatorIdNotNull
		{
			get { return _subModifyOperatorIdNotNull; }
			// Setting this false after the value marks it absent but keeps the old number in the
			// field. Setting the value afterwards raises the flag again, so the order of the two
			// assignments decides the result.
			set { _subModifyOperatorIdNotNull = value; }
		}

		public int SubModifyOperatorId
		{
			get { return _subModifyOperatorId; }
			set 
			{
				_subModifyOperatorIdNotNull = true;
				_subModifyOperatorId = value; 
			}
		}

		public bool SubCreateTimeNotNull
		{
			get { return _subCreateTimeNotNull; }
			set { _subCreateTimeNotNull = value; }
		}

		public System.DateTime SubCreateTime
		{
			get { return _subCreateTime; }
			set 
			{
				_subCreateTimeNotNull = true;
				_subCreateTime = value; 
			}
		}

		public bool SubModifyTimeNotNull
		{
			get { return _subModifyTimeNotNull; }
			set { _subModifyTimeNotNull = value; }
		}

		public System.DateTime SubModifyTime
		{
			get { return _subModifyTime; }
			set 
			{
				_subModifyTimeNotNull = true;
				_subModifyTime = value; 
			}
		}

		public bool SubModifyOperatorTypeNotNull
		{
			get { return _subModifyOperatorTypeNotNull; }
			set { _subModifyOperatorTypeNotNull = value; }
		}

		public int SubModifyOperatorType
		{
			get { return _subModifyOperatorType; }
			set 
			{
				_subModifyOperatorTypeNotNull = true;
				_subModifyOperatorType = value; 
			}
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			// Every field is a value type or an immutable string, so this shallow copy shares
			// nothing that can be changed through the clone.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
