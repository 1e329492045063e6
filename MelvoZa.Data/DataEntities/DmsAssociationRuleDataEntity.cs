using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsAssociationRuleDataEntity
	/// </summary>
	[Serializable]
	public class DmsAssociationRuleDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// This class has no mapping attributes. RuleId defaults to 0 and RuleName to null until
		/// assigned.
		/// </summary>
		protected int _ruleId;			// Data Entity's attributes.		
		protected string _ruleName;			// Data Entity's attributes.		
		#endregion
		
		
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
		/// Get set RuleName's value.
		/// </summary>
		public string RuleName
		{
			get
			{
				return _ruleName;
			}
			set
			{
				  _ruleName = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// The copy shares only the immutable name string.
   			return MemberwiseClone();
		}

		#endregion
	}
}
