/*
 * Contract for running one sync of a job, optionally given the previous task; SyncCode has only
 * Success.
 */
using MelvoZa.Scheduler;
using MelvoZa.UnionSync.Core.Model;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{
    public interface ISyncHandler
    {
        Task<SyncResult> Sync(PriroRo2JobBase job, PriroRo2UnionSyncTask lastTask = null);
    }

    public enum SyncCode
    {
        Success = 0
    }
}
