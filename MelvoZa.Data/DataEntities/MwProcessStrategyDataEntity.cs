using System;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	#region Class MwProcessStrategyDataEntity
	/// <summary>
	/// Maps to table mw_processstrategy; a row is identified by the three key columns
	/// stg_entryType, stg_entryId and stg_procType together, not by any single one.
	/// </summary>
	[Serializable]
	[ClassAttribute(Table = "mw_processstrategy")]
	public class MwProcessStrategyDataEntity
	{
		/// <summary>
		/// The composite key is declared on this property; the numbers in the attributes fix the
		/// order NHibernate reads them in, so the id attribute must stay first.
		/// </summary>
		[CompositeIdAttribute(1)]
		[KeyPropertyAttribute(2, Name = "StgEntryType", Column = "stg_entryType", TypeType = typeof(Int32))]
		[KeyPropertyAttribute(3, Name = "StgEntryId", Column = "stg_entryId", TypeType = typeof(Int32))]
		[KeyPropertyAttribute(4, Name = "StgProcType", Column = "stg_procType", TypeType = typeof(Int32))]
		public virtual int StgEntryType { get; set; }
		[ColumnAttribute(Name = "StgEntryId")]
		public virtual int StgEntryId { get; set; }
		[ColumnAttribute(Name = "StgProcType")]
		public virtual int StgProcType { get; set; }
		[PropertyAttribute(Column = "stg_enabled", TypeType = typeof(Boolean))]
		public virtual bool StgEnabled { get; set; }
		[PropertyAttribute(Column = "stg_procId", TypeType = typeof(String), Length = 100)]
		public virtual string StgProcId { get; set; }
		[PropertyAttribute(Column = "stg_procAddress", TypeType = typeof(String), Length = 500)]
		public virtual string StgProcAddress { get; set; }
		[PropertyAttribute(Column = "stg_procEntryPath", TypeType = typeof(String), Length = 500)]
		public virtual string StgProcEntryPath { get; set; }

		/// <summary>
		/// Returns a <see langword="hash"/> for this instance, 
		/// suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Built from the three composite key values, so two instances loaded for the same row
			// hash alike.
			unchecked
			{
				return ((StgEntryType * 397) ^ StgEntryId) * 397 ^ StgProcType;
			}
		}

		/// <summary>
		/// Determines whether the specified <see cref="object"/> 
		/// is equal to the current <see cref="object"/>.
		/// </summary>
		/// <param name="obj">
		/// The <see cref="object"/> to compare with the current <see cref="object"/>.
		/// </param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="object"/> is equal to the current <see cref="object"/>;
		/// otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// Instances with the same three key values compare equal.
			MwProcessStrategyDataEntity other = obj as MwProcessStrategyDataEntity;
			if (other == null)
			{
				return false;
			}
			return StgEntryType == other.StgEntryType
				&& StgEntryId == other.StgEntryId
				&& StgProcType == other.StgProcType;
		}
	}
	#endregion
}
