/*
 * Declares how administrator operation log entries are added and searched; the search takes one
 * criteria object and reports a total count alongside the entities.
 */
namespace MelvoZa.Managers.Log
{
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Log;
    using System.Collections.Generic;

    public interface IEDoc2ManagerOptLogManager
    {
        int AddManagerOptLog(LogManagerOptDescDataEntity entity);

        int GetManagerOptLogs(LogManagerOptDecSearchInfo searchInfo, out int totalCount, out List<LogManagerOptDescDataEntity> enities);
    }
}
