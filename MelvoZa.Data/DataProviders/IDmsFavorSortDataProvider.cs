/*
 * Favourite sort access with optional filters that default to -1, empty string or null.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsFavorSortDataProvider
    {
        /// <summary>
        /// Ordering comes in as a list of NHibernate Order objects.
        /// </summary>
        List<DmsFavorSortDataEntity> Select(Int32 userId = -1, Int32 fsType = -1, String fsName = "", List<Int32> fvDatas = null, IList<Order> orders = null);
        bool IsExists(Int32 userId = -1, Int32 fsData = -1, String fsName = "", Int32 fsType = -1);
    }
}
