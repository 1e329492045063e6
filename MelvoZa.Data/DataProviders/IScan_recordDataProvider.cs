/*
 * Declares inserting scan records and one query that takes where, sort and limit strings plus a
 * parameter dictionary, setting totalCount through out.
 */
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IScan_recordDataProvider
    {
        void Insert(Scan_recordDataEntity entity);


        List<Scan_recordDataEntity> Select(string whereStr, string sortStr, string limitStr, out int totalCount, IDictionary paramete);

    }
}
