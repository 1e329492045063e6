/*
 * Gathers the org sync's stores behind one object. Each property goes through the
 * DataProviderManager singleton on every access, so this class holds no provider itself. Thread is
 * only a slot that outside code fills and reads.
 */
using System.Threading;
using MelvoZa.Data.DataProviders;
using MelvoZa.SyncData.Manage;

namespace MelvoZa.SyncManager
{
    /// <summary>
    /// The org sync's stores: the Sync*DataProvider stores that DataProviderManager creates, and
    /// the scheduler thread that SyncOrgServer starts.
    /// </summary>
    public class DocumentManagement
    {
        /// <summary>
        /// Instance is read afresh on each access, so a provider replaced there is seen at once.
        /// The same holds for every property below.
        /// </summary>
        public SyncConfigData SyncConfigData => DataProviderManager.Instance.SyncConfigDataProvider;

        public SyncDepartmentData SyncDepartmentData => DataProviderManager.Instance.SyncDepartmentDataProvider;

        public SyncLogData SyncLogData => DataProviderManager.Instance.SyncLogDataProvider;

        public SyncOrganizationRecordData SyncOrganizationRecordData => DataProviderManager.Instance.SyncOrganizationRecordDataProvider;

        public SyncPositionData SyncPositionData => DataProviderManager.Instance.SyncPositionDataProvider;

        public SyncRecordData SyncRecordData => DataProviderManager.Instance.SyncRecordDataProvider;

        public SyncUserData SyncUserData => DataProviderManager.Instance.SyncUserDataProvider;

        public SyncUserPositionData SyncUserPositionData => DataProviderManager.Instance.SyncUserPositionDataProvider;

        public SyncUserGroupData SyncUserGroupData => DataProviderManager.Instance.SyncUserGroupDataProvider;

        /// <summary>
        /// This class neither starts nor stops the thread; it only keeps the reference it is given.
        /// </summary>
        public Thread Thread { get; set; }
    }
}
