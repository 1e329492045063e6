/*
 * Data access for announcements keyed by ancId, with a second access path by instance id.
 * Filtering here uses raw condition text rather than criteria objects.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsAnnouncementDataProvider
	{
		void Insert(DmsAnnouncementDataEntity entity);
		void DeleteByPrimaryKeys(Int32 ancId);
		/// <summary>
		/// The caller composes whereCause as plain condition text, not as a criteria object.
		/// </summary>
		void Delete(string whereCause);
		void DeleteByInstanceId(Int32 instanceId);
		void UpdateByPrimaryKeys(DmsAnnouncementDataEntity entity, Int32 ancId);
		DmsAnnouncementDataEntity SelectByPrimaryKeys(Int32 ancId);
		DmsAnnouncementDataEntity SelectSingle(string whereCause);
		List<DmsAnnouncementDataEntity> SelectAll(bool isSortDesc);
		List<DmsAnnouncementDataEntity> Select(string whereCause, string sortOrder);
		List<DmsAnnouncementDataEntity> SelectByInstanceId(Int32 instanceId);
		List<DmsAnnouncementDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
