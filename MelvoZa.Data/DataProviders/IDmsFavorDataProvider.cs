/*
 * Favourite access with optional-parameter filters, and a Delete driven by an NHibernate
 * ICriterion.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsFavorDataProvider
    {
		void Delete(ICriterion whereCriterion, IDictionary parameters);
		void UpdateByPrimaryKeys(DmsFavorDataEntity entity, Int32 fvId);
		/// <summary>
		/// Defaults are -1, empty string or null, and orderDes defaults to true. fsId is an array
		/// here but a single Int32 in IsExists.
		/// </summary>
		List<DmsFavorDataEntity> Select(Int32 fvid = -1, int[] fsId = null, Int32 fvType = -1, Int32 userId = -1, String fvData = "", List<Int32> fvDatas = null, DmsFavorDataEnums? orders = null, Boolean orderDes = true);
		bool IsExists(Int32 fvid = -1, Int32 fsId = -1, Int32 fvType = -1, Int32 userId = -1, Int32 fvData = -1, String fvName = "");
    }
}
