using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fileassociationrule
	/// </summary>
	[Serializable()]
	public class DmsFileAssociationRuleDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// No id field. A row is the pair RuleId and FileId.
			/// </summary>
			protected int _ruleId;
			protected int _fileId;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：rule_id
			/// </summary>
			public int RuleId
			{
			
					get{ return _ruleId; }
					set{ _ruleId = value; }
			}
			/// <summary>
			/// 映射的字段：file_id
			/// </summary>
			public int FileId
			{
			
					get{ return _fileId; }
					set{ _fileId = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy of two ints.
				return this.MemberwiseClone();
			}
			}
}
