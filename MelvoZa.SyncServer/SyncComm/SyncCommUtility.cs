/*
 * Turns a sync_record row into the SyncRecordEntity that the run works with. It copies the id,
 * type, status, versions, start and end times and each count one to one, with no conversion.
 */
using MelvoZa.SyncApi;
using MelvoZa.SyncData.Model;

namespace MelvoZa.SyncComm
{
    public static class SyncCommUtility
    {
        /// <summary>
        /// A sync_record row as the run's SyncRecordEntity (null for no row).
        /// </summary>
        public static SyncRecordEntity RecordEntityMaping(SyncRecordModel model)
        {
            // A missing row stays null instead of becoming an empty entity, so callers must test
            // the result for null.
            if (model == null)
            {
                return null;
            }
            return new SyncRecordEntity
            {
                Id = model.Id,
                Versions = model.Versions,
                Status = model.Status,
                StartTime = model.StartTime,
                EndTime = model.EndTime,
                UserCount = model.UserCount,
                LogffUserCount = model.LogffUserCount,
                PositionCount = model.PositionCount,
                PositionDelCount = model.PositionDelCount,
                DepartmentCount = model.DepartmentCount,
                DepartmentDelCount = model.DepartmentDelCount,
                Type = model.Type
            };
        }
    }
}
