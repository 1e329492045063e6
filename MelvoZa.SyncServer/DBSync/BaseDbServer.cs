/*
 * Abstract base whose subclasses must implement starting a run, loading user, department, position
 * and user-position data, and differential deletion for a given config and operation.
 */
using MelvoZa.SyncApi;


namespace MelvoZa.SyncServer.DBSync
{
    public abstract class BaseDbServer
    {
        public abstract void Start();

        public abstract void GetUserDbData();

        public abstract void GetDepartmentDbData();

        public abstract void GetPositionDbData();

        public abstract void GetUserPositionDbData();

        public abstract void SyncDifferentialDeletion(SyncConfig syncConfig, string operationId);
    }

}
