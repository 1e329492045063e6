/*
 * Defines reads of items shared to a user, each returning a list, SelectOne included.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsShareToMeDataProvider
    {
        List<DmsShareToMeDataEntity> Select(int userId, int shareUserId);

        List<DmsShareToMeDataEntity> SelectOne(int userId, int shareUserId);

        /// <summary>
        /// Note the parameter order: userId first, then shareId.
        /// </summary>
        List<DmsShareToMeDataEntity> SelectByShareIdAndUserId(int userId, int shareId);
    }
}
