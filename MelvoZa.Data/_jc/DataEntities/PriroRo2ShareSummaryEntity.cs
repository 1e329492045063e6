/*
 * Holds one share summary with the sharer, share name, time window, permission and document count.
 */
using MelvoZa.Data.DataProviders;
using System;
using System.Data;

namespace MelvoZa.Data._jc.DataEntities
{
	public class PriroRo2ShareSummaryEntity : Entity
	{
		/// <summary>
		/// The override reads nothing, so loading through a reader leaves every property at its
		/// default; the values must be assigned directly by whatever code builds the summary.
		/// </summary>
		public override void SetPropertyValues(IDataReader reader)
		{
		}
		/// <summary>
		/// 共享标识
		/// </summary>
		public int ShareId
		{
			get; set;
		}
		public int UserId
		{
			get; set;
		}
		public string UserName
		{
			get; set;
		}
		public string ShareName
		{
			get; set;
		}
		public DateTime ShareTime
		{
			get; set;
		}
		public DateTime ShareBeginTime
		{
			get; set;
		}
		public DateTime ShareEndTime
		{
			get; set;
		}
		/// <summary>
		/// 共享权限
		/// </summary>
		public int SharePermission
		{
			get; set;
		}
		/// <summary>
		/// 文档数量
		/// </summary>
		public long ShareDocCount
		{
			get; set;
		}
	}
}
