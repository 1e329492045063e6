using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsAssociationConditionDataEntity
	/// </summary>
	[Serializable]
	public class DmsAssociationConditionDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// This class has no mapping attributes. All ids and codes are plain ints that read as 0
		/// when unset.
		/// </summary>
		protected int _conditionId;			// Data Entity's attributes.		
		protected int _ruleId;			// Data Entity's attributes.		
		protected int _attrId;			// Data Entity's attributes.		
		protected int _ruleOperation;			// Data Entity's attributes.		
		protected int _ruleValueType;			// Data Entity's attributes.		
		/// <summary>
		/// RuleValue is held as a string whatever RuleValueType is set to.
		/// </summary>
		protected string _ruleValue;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set ConditionId's value.
		/// </summary>
		public int ConditionId
		{
			get
			{
				return _conditionId;
			}
			set
			{
				  _conditionId = value;
			}
		}

		/// <summary>
		/// Get set RuleId's value.
		/// </summary>
		public int RuleId
		{
			get
			{
				return _ruleId;
			}
			set
			{
				  _ruleId = value;
			}
		}

		/// <summary>
		/// Get set AttrId's value.
		/// </summary>
		public int AttrId
		{
			get
			{
				return _attrId;
			}
			set
			{
				  _attrId = value;
			}
		}

		/// <summary>
		/// Get set RuleOperation's value.
		/// </summary>
		public int RuleOperation
		{
			get
			{
				return _ruleOperation;
			}
			set
			{
				  _ruleOperation = value;
			}
		}

		/// <summary>
		/// Get set RuleValueType's value.
		/// </summary>
		public int RuleValueType
		{
			get
			{
				return _ruleValueType;
			}
			set
			{
				  _ruleValueType = value;
			}
		}

		/// <summary>
		/// Get set RuleValue's value.
		/// </summary>
		public string RuleValue
		{
			get
			{
				return _ruleValue;
			}
			set
			{
				  _ruleValue = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// Ints and immutable strings only, so the copy can be changed without affecting the
   			// original.
   			return MemberwiseClone();
		}

		#endregion
	}
}
