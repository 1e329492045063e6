/*
 * Gathers, in this part of the partial DataProviderManager class, read-only access to the
 * organization, document-management, log, InBiz and sync data providers. Callers reach a provider
 * only through these properties. The getters do no work of their own, so each returns whatever its
 * field or private setter last stored, and a provider never assigned comes back as null. The class
 * also holds one static object for locking.
 */
namespace MelvoZa.Data.DataProviders
{
    public partial class DataProviderManager
    {
        /// <summary>
        /// Every property in this block only returns its backing field, as the constructor filled
        /// it.
        /// </summary>
        public _jc.MySqlDataProviders.Organization.PositionDataProvider PositionDataProvider => _positionDataProvider;
        public _jc.MySqlDataProviders.Organization.AppintegrationDataProvider AppintegrationDataProvider => _appintegrationDataProvider;
        public _jc.MySqlDataProviders.Organization.GroupDataProvider GroupDataProvider => _groupDataProvider;
        public _jc.MySqlDataProviders.Organization.FunctionDataProvider FunctionDataProvider => _functionDataProvider;
        public _jc.MySqlDataProviders.Organization.GridViewDataProvider GridViewDataProvider => _gridViewDataProvider;
        public _jc.MySqlDataProviders.Organization.GroupMemberDataProvider GroupMemberDataProvider => _groupMemberDataProvider;
        public _jc.MySqlDataProviders.Organization.LeaderPositionDataProvider LeaderPositionDataProvider => _leaderPositionDataProvider;
        /// <summary>
        /// Unlike its neighbours, this property is typed by an interface from the DataProviders
        /// namespace, so callers see only that interface's members rather than a concrete MySQL
        /// class.
        /// </summary>
        public _jc.DataProviders.Organization.IloginstatisticsDataProvider LoginstatisticsDataProvider => _loginstatisticsDataProvider;
        public _jc.MySqlDataProviders.Organization.MetadataDataProvider MetadataDataProvider => _metadataDataProvider;
        public _jc.MySqlDataProviders.Organization.SampDataProvider SampDataProvider => _sampDataProvider;
        public _jc.MySqlDataProviders.Organization.SecretDataProvider SecretDataProvider => _secretDataProvider;
        public _jc.MySqlDataProviders.Organization.UserPositionDataProvider UserPositionDataProvider => _userPositionDataProvider;
        public _jc.MySqlDataProviders.Organization.AuthenticationDataProvider AuthenticationDataProvider => _authenticationDataProvider;
        public _jc.MySqlDataProviders.Organization.SignInLogDataProvider SignInLogDataProvider => _signInLogDataProvider;
        /// <summary>
        /// The property, field and type names differ here: DmsFolderIPLimitDataEntity returns
        /// _folderIPLimitDataEntity, whose type is a data entity class rather than a provider.
        /// </summary>
        public _jc.MySqlDataProviders.MySqlDmsFolderIPLimitDataEntity DmsFolderIPLimitDataEntity => _folderIPLimitDataEntity;
        public _jc.MySqlDataProviders.MySqlDmsDocPermissionDataProvider DmsDocPermissionDataProvider => _dmsDocPermissionDataProvider;
        public _jc.MySqlDataProviders.MySqlDmsRightSidePanelDataEntity DmsRightSidePanelDataEntity => _dmsRightSidePanelDataEntity;
        public _jc.MySqlDataProviders.LogDumpDataProvider LogDumpDataProvider => _logDumpDataProvider;
        /// <summary>
        /// The two InBiz properties have no separately declared field. Their private setters mean
        /// only code inside DataProviderManager can assign them, and they read as null until it
        /// does.
        /// </summary>
        public _jc.MySqlDataProviders.InBiz.InBizDataPermissionDataProvider InBizDataPermissionDataProvider { get; private set; }
        public _jc.MySqlDataProviders.InBiz.InBizDataPermissionMappingDataProvider InBizDataPermissionMappingDataProvider { get; private set; }
        /// <summary>
        /// The sync properties return concrete classes from SyncData.Manage, so using another
        /// implementation means changing the declared type here and in every caller.
        /// </summary>
        public SyncData.Manage.SyncConfigData SyncConfigDataProvider => _syncConfigDataProvider;
        public SyncData.Manage.SyncDepartmentData SyncDepartmentDataProvider => _syncDepartmentDataProvider;
        public SyncData.Manage.SyncLogData SyncLogDataProvider => _syncLogDataProvider;
        public SyncData.Manage.SyncOrganizationRecordData SyncOrganizationRecordDataProvider => _syncOrganizationRecordDataProvider;
        public SyncData.Manage.SyncPositionData SyncPositionDataProvider => _syncPositionDataProvider;
        public SyncData.Manage.SyncRecordData SyncRecordDataProvider => _syncRecordDataProvider;
        public SyncData.Manage.SyncUserData SyncUserDataProvider => _syncUserDataProvider;
        public SyncData.Manage.SyncUserPositionData SyncUserPositionDataProvider => _syncUserPositionDataProvider;
        public SyncData.Manage.SyncUserGroupData SyncUserGroupDataProvider => _syncUserGroupDataProvider;
        public IDmsProductConfigDataProvider DmsProductConfigDataProvider => _dmsProductConfigDataProvider;

        public MySqlDataProviders.MySqlDmsFileConflictDataProvider DmsFileConflictDataProvider => _dmsFileConflictDataProvider;

        /// <summary>
        /// Exposes a table object for dms_ProductConfig next to the provider typed by
        /// IDmsProductConfigDataProvider above.
        /// </summary>
        public DataTables.TABLE_dms_ProductConfig TABLE_dms_ProductConfig => _TABLE_dms_ProductConfig;

        public MySqlDataProviders.MySqlDmsSecurityLoginStrategyDataProvider DmsSecurityLoginStrategyDataProvider => _dmsSecurityLoginStrategyDataProvider;

        public MySqlDataProviders.MySqlDmsArchiveRecordDataProvider DmsArchiveRecordDataProvider => _dmsArchiveRecordDataProvider;

        /// <summary>
        /// Because it is static, this single object is shared by every DataProviderManager
        /// instance, so a lock taken on it serializes callers across all instances, not only within
        /// one.
        /// </summary>
        private static object _initLock = new object();
    }
}
