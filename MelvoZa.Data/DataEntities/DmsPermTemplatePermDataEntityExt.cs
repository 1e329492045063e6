/*
 * Adds an EntryId to the template permission entry; it inherits every other field and Clone from
 * its base class.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPermTemplatePermDataEntityExt
	/// </summary>
	[Serializable]
	public class DmsPermTemplatePermDataEntityExt : DmsPermTemplatePermDataEntity
	{
		protected int _entryId;

		/// <summary>
		/// 条目ID
		/// </summary>
		public int EntryId
		{
			get
			{
				return _entryId;
			}
			set
			{
				_entryId = value;
			}
		}
	}
}
