/*
 * Declares create, update, remove and lookup of scheduler job entries, read singly by jobId or as
 * a list by group type string. Each method returns an int, with lookups passed back through out
 * parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Scheduler
{
    public interface IEDoc2SchedulerManager
    {
        int Create(DmsSchedulerDataEntity schedulerDataEntity);
        int Update(DmsSchedulerDataEntity schedulerDataEntity);
        int Remove(int jobId);
        int GetByJobId(int jobId, out DmsSchedulerDataEntity schedulerDataEntity);
        int GetByGroup(string groupType, out List<DmsSchedulerDataEntity> schedulerDataEntityList);
    }
}
