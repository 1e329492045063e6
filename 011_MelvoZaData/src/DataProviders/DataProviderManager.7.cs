namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Central holder for the data providers of each store; callers reach a store through the
    /// read-only properties below rather than creating providers themselves.
    /// </summary>
    public class DataProviderManager
    {
        /// <summary>
        /// The fields are protected so that a derived class can assign them; this class has no
        /// constructor or setup code, so each property returns null until a subclass fills its
        /// field.
        /// </summary>
        protected _jc.MySqlDataProviders.Organization.PositionDataProvider _positionDataProvider;
        protected _jc.MySqlDataProviders.Organization.AppintegrationDataProvider _appintegrationDataProvider;
        protected _jc.MySqlDataProviders.Organization.GroupDataProvider _groupDataProvider;
        protected _jc.MySqlDataProviders.Organization.FunctionDataProvider _functionDataProvider;
        protected _jc.MySqlDataProviders.Organization.GridViewDataProvider _gridViewDataProvider;
        protected _jc.MySqlDataProviders.Organization.GroupMemberDataProvider _groupMemberDataProvider;
        protected _jc.MySqlDataProviders.Organization.LeaderPositionDataProvider _leaderPositionDataProvider;
        /// <summary>
        /// This is the only organisation field typed by an interface, so any provider that
        /// implements it can be plugged in here.
        /// </summary>
        protected _jc.DataProviders.Organization.IloginstatisticsDataProvider _loginstatisticsDataProvider;
        protected _jc.MySqlDataProviders.Organization.MetadataDataProvider _metadataDataProvider;
        protected _jc.MySqlDataProviders.Organization.SampDataProvider _sampDataProvider;
        protected _jc.MySqlDataProviders.Organization.SecretDataProvider _secretDataProvider;
        protected _jc.MySqlDataProviders.Organization.UserPositionDataProvider _userPositionDataProvider;
        protected _jc.MySqlDataProviders.Organization.AuthenticationDataProvider _authenticationDataProvider;
        protected _jc.MySqlDataProviders.Organization.SignInLogDataProvider _signInLogDataProvider;
        /// <summary>
        /// Two of these stores are exposed as data entity types rather than provider types, and
        /// their property names keep that suffix.
        /// </summary>
        protected _jc.MySqlDataProviders.MySqlDmsFolderIPLimitDataEntity _folderIPLimitDataEntity;
        protected _jc.MySqlDataProviders.MySqlDmsDocPermissionDataProvider _dmsDocPermissionDataProvider;
        protected _jc.MySqlDataProviders.MySqlDmsRightSidePanelDataEntity _dmsRightSidePanelDataEntity;
        protected _jc.MySqlDataProviders.LogDumpDataProvider _logDumpDataProvider;
        /// <summary>
        /// The sync stores are grouped together and are reached through the Sync*DataProvider
        /// properties below.
        /// </summary>
        protected SyncData.Manage.SyncConfigData _syncConfigDataProvider;
        protected SyncData.Manage.SyncDepartmentData _syncDepartmentDataProvider;
        protected SyncData.Manage.SyncLogData _syncLogDataProvider;
        protected SyncData.Manage.SyncOrganizationRecordData _syncOrganizationRecordDataProvider;
        protected SyncData.Manage.SyncPositionData _syncPositionDataProvider;
        protected SyncData.Manage.SyncRecordData _syncRecordDataProvider;
        protected SyncData.Manage.SyncUserData _syncUserDataProvider;
        protected SyncData.Manage.SyncUserPositionData _syncUserPositionDataProvider;
        protected SyncData.Manage.SyncUserGroupData _syncUserGroupDataProvider;
        /// <summary>
        /// The product configuration store is typed by an interface, unlike the neighbouring
        /// concrete MySQL providers.
        /// </summary>
        protected IDmsProductConfigDataProvider _dmsProductConfigDataProvider;
        protected MySqlDataProviders.MySqlDmsFileConflictDataProvider _dmsFileConflictDataProvider;
        /// <summary>
        /// This holds a table definition rather than a provider and is exposed unchanged through
        /// TABLE_dms_ProductConfig.
        /// </summary>
        protected DataTables.TABLE_dms_ProductConfig _TABLE_dms_ProductConfig;
        protected MySqlDataProviders.MySqlDmsSecurityLoginStrategyDataProvider _dmsSecurityLoginStrategyDataProvider;
        protected MySqlDataProviders.MySqlDmsArchiveRecordDataProvider _dmsArchiveRecordDataProvider;
        
        /// <summary>
        /// Every property in this block only returns its backing field, so it exposes whatever a
        /// subclass has assigned, including null.
        /// </summary>
        public _jc.MySqlDataProviders.Organization.PositionDataProvider PositionDataProvider => _positionDataProvider;
        public _jc.MySqlDataProviders.Organization.AppintegrationDataProvider AppintegrationDataProvider => _appintegrationDataProvider;
        public _jc.MySqlDataProviders.Organization.GroupDataProvider GroupDataProvider => _groupDataProvider;
        public _jc.MySqlDataProviders.Organization.FunctionDataProvider FunctionDataProvider => _functionDataProvider;
        public _jc.MySqlDataProviders.Organization.GridViewDataProvider GridViewDataProvider => _gridViewDataProvider;
        public _jc.MySqlDataProviders.Organization.GroupMemberDataProvider GroupMemberDataProvider => _groupMemberDataProvider;
        public _jc.MySqlDataProviders.Organization.LeaderPositionDataProvider LeaderPositionDataProvider => _leaderPositionDataProvider;
        public _jc.DataProviders.Organization.IloginstatisticsDataProvider LoginstatisticsDataProvider => _loginstatisticsDataProvider;
        public _jc.MySqlDataProviders.Organization.MetadataDataProvider MetadataDataProvider => _metadataDataProvider;
        public _jc.MySqlDataProviders.Organization.SampDataProvider SampDataProvider => _sampDataProvider;
        public _jc.MySqlDataProviders.Organization.SecretDataProvider SecretDataProvider => _secretDataProvider;
        public _jc.MySqlDataProviders.Organization.UserPositionDataProvider UserPositionDataProvider => _userPositionDataProvider;
        public _jc.MySqlDataProviders.Organization.AuthenticationDataProvider AuthenticationDataProvider => _authenticationDataProvider;
        public _jc.MySqlDataProviders.Organization.SignInLogDataProvider SignInLogDataProvider => _signInLogDataProvider;
        public _jc.MySqlDataProviders.MySqlDmsFolderIPLimitDataEntity DmsFolderIPLimitDataEntity => _folderIPLimitDataEntity;
        public _jc.MySqlDataProviders.MySqlDmsDocPermissionDataProvider DmsDocPermissionDataProvider => _dmsDocPermissionDataProvider;
        public _jc.MySqlDataProviders.MySqlDmsRightSidePanelDataEntity DmsRightSidePanelDataEntity => _dmsRightSidePanelDataEntity;
        public _jc.MySqlDataProviders.LogDumpDataProvider LogDumpDataProvider => _logDumpDataProvider;
        /// <summary>
        /// These two have private setters and no backing field, so only code inside this class can
        /// set them; a subclass cannot.
        /// </summary>
        public _jc.MySqlDataProviders.InBiz.InBizDataPermissionDataProvider InBizDataPermissionDataProvider { get; private set; }
        public _jc.MySqlDataProviders.InBiz.InBizDataPermissionMappingDataProvider InBizDataPermissionMappingDataProvider { get; private set; }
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

        public DataTables.TABLE_dms_ProductConfig TABLE_dms_ProductConfig => _TABLE_dms_ProductConfig;

        public MySqlDataProviders.MySqlDmsSecurityLoginStrategyDataProvider DmsSecurityLoginStrategyDataProvider => _dmsSecurityLoginStrategyDataProvider;

        public MySqlDataProviders.MySqlDmsArchiveRecordDataProvider DmsArchiveRecordDataProvider => _dmsArchiveRecordDataProvider;

        /// <summary>
        /// This is static, so all instances share one lock object; no code shown here takes the
        /// lock.
        /// </summary>
        private static object _initLock = new object();
    }
}
