/*
 * Adds the organization, login, signature, sync and other jc providers to DataProviderFactory.
 * Some constructors receive this factory, such as the group, grid view, leader position, login
 * statistics, authentication and most of the dms_jc region providers, while others take no
 * arguments and so get no reference to it or its builder. The sync providers all come from
 * SyncData.Manage and are built with no arguments. Each call makes a new instance and nothing is
 * kept on the factory.
 */
using MelvoZa.Data._jc.MySqlDataProviders;
using MelvoZa.Data._jc.MySqlDataProviders.InBiz;
using MelvoZa.Data._jc.MySqlDataProviders.Organization;

namespace MelvoZa.Data.MySqlDataProviders
{
    ///<summary>
    ///mySql语句提供商工厂类
    ///用于创建mySql语句的提供商对象。
    ///</summary>
    public partial class DataProviderFactory
    {
        /// <summary>
        /// (jcmain数据表)数据提供程序
        /// </summary>
        /// <returns>(jcmain数据表)数据提供程序。</returns>
        public UserDataProvider CreateUserDataProvider()
        {
            // Built with no arguments, so unlike most dms providers it gets no reference to this
            // factory.
            return new UserDataProvider();
        }
        /// <summary>
        /// jc_onlineusers数据表
        /// </summary>
        public UserOnlineDataProvider CreateUserOnlineDataProvider()
        {
            // Also parameterless; it receives nothing from this factory.
            return new UserOnlineDataProvider();
        }
        /// <summary>
        /// 部门数据提供程序。
        /// </summary>
        /// <returns>部门数据提供程序。</returns>
        public DepartmentDataProvider CreateDepartmentDataProvider()
        {
            // Parameterless, like the user providers above.
            return new DepartmentDataProvider();
        }
        /// <summary>
        /// 职位数据提供程序。
        /// </summary>
        /// <returns>职位数据提供程序。</returns>
        public PositionDataProvider CreatePositionDataProvider()
        {
            // Parameterless as well.
            return new PositionDataProvider();
        }
        /// <summary>
        /// 用户组数据提供程序。
        /// </summary>
        /// <returns>用户组数据提供程序。</returns>
        public GroupDataProvider CreateGroupDataProvider()
        {
            // Unlike the user, department and position providers above, this one is handed the
            // factory; its member counterpart CreateGroupMemberDataProvider is not.
            return new GroupDataProvider(this);
        }
        /// <summary>
        /// 用户权限数据提供程序。
        /// </summary>
        /// <returns>用户权限数据提供程序。</returns>
        public FunctionDataProvider CreateFunctionDataProvider()
        {
            // Parameterless; it receives nothing from this factory.
            return new FunctionDataProvider();
        }
        /// <summary>
        /// 组成员数据提供程序。
        /// </summary>
        /// <returns>组成员数据提供程序。</returns>
        public GroupMemberDataProvider CreateGroupMemberDataProvider()
        {
            // Parameterless, in contrast to CreateGroupDataProvider, which passes this factory.
            return new GroupMemberDataProvider();
        }
        /// <summary>
        /// 用户职位数据提供程序。
        /// </summary>
        /// <returns>用户职位数据提供程序。</returns>
        public UserPositionDataProvider CreateUserPositionDataProvider()
        {
            // Parameterless as well.
            return new UserPositionDataProvider();
        }
        /// <summary>
        /// yrgGridView数据提供程序。
        /// </summary>
        /// <returns>yrgGridView数据提供程序。</returns>
        public GridViewDataProvider CreateGridViewDataProvider()
        {
            // Handed this factory, like the group provider.
            return new GridViewDataProvider(this);
        }
        /// <summary>
        /// 部门领导管理关系提供程序。
        /// </summary>
        /// <returns>部门领导管理关系提供程序。</returns>
        public LeaderPositionDataProvider CreateLeaderPositionDataProvider()
        {
            // Handed this factory.
            return new LeaderPositionDataProvider(this);
        }
        /// <summary>
        /// 活动记录数据提供程序。
        /// </summary>
        /// <returns>活动记录提供程序。</returns>
        public MelvoZa.Data._jc.DataProviders.Organization.IloginstatisticsDataProvider CreateloginstatisticsDataProvider()
        {
            // Declared as IloginstatisticsDataProvider, so callers see only that interface's
            // members; the concrete LoginstatisticsDataProvider still receives this factory.
            return new LoginstatisticsDataProvider(this);
        }
        /// <summary>
        /// 元数据
        /// </summary>
        public MetadataDataProvider CreateMetadataDataProvider()
        {
            // Parameterless.
            return new MetadataDataProvider();
        }
        /// <summary>
        /// 签章数据
        /// </summary>
        public SampDataProvider CreateSampDataProvider()
        {
            // Parameterless.
            return new SampDataProvider();
        }
        /// <summary>
        /// 保密数据
        /// </summary>
        public SecretDataProvider CreateSecretDataProvider()
        {
            // Parameterless.
            return new SecretDataProvider();
        }

        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncConfigData CreateSyncConfigDataProvider()
        {
            // First of nine SyncData.Manage objects built with no arguments; their summaries are
            // identical, so pick by return type.
            return new SyncData.Manage.SyncConfigData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncDepartmentData CreateSyncDepartmentDataProvider()
        {
            return new SyncData.Manage.SyncDepartmentData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncLogData CreateSyncLogDataProvider()
        {
            return new SyncData.Manage.SyncLogData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncOrganizationRecordData CreateSyncOrganizationRecordDataProvider()
        {
            return new SyncData.Manage.SyncOrganizationRecordData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncPositionData CreateSyncPositionDataProvider()
        {
            return new SyncData.Manage.SyncPositionData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncRecordData CreateSyncRecordDataProvider()
        {
            return new SyncData.Manage.SyncRecordData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncUserData CreateSyncUserDataProvider()
        {
            return new SyncData.Manage.SyncUserData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncUserPositionData CreateSyncUserPositionDataProvider()
        {
            return new SyncData.Manage.SyncUserPositionData();
        }
        /// <summary>
        /// 同步数据库-数据提供程序。
        /// </summary>
        /// <returns>同步数据库-数据提供程序。</returns>
        public SyncData.Manage.SyncUserGroupData CreateSyncUserGroupDataProvider()
        {
            return new SyncData.Manage.SyncUserGroupData();
        }
        
        /// <summary>
        /// 认证数据处理类
        /// </summary>
        public AuthenticationDataProvider CreateAuthenticationDataProvider()
        {
            // Handed this factory.
            return new AuthenticationDataProvider(this);
        }

        /// <summary>
        /// 签名日志表
        /// </summary>
        public SignInLogDataProvider CreateSignInLogDataProvider()
        {
            // Handed this factory.
            return new SignInLogDataProvider(this);
        }

        #region dms_jc

        /// <summary>
        /// 加密数据提供程序。
        /// </summary>
        public MySqlDmsEncryptionDataProvider CreateEncryptionDataProvider()
        {
            // Handed this factory.
            return new MySqlDmsEncryptionDataProvider(this);
        }

        /// <summary>
        /// openapi 文件共享/外发。
        /// </summary>
        public MySqlOrgMulticontrolDataProvider CreateMySqlOrgMulticontrolDataProvider()
        {
            // The method name keeps the MySql prefix of the type, unlike its siblings.
            return new MySqlOrgMulticontrolDataProvider(this);
        }

     
        /// <summary>
        /// 客户端扫描本地配置表
        /// </summary>
        public DataTables.TABLE_scan_localcontrol CreateScanLocalControlDataTable()
        {
            // Named through the DataTables qualifier with the usual four-space arguments; the
            // provider for it comes from the next method.
            return new DataTables.TABLE_scan_localcontrol(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// 客户端扫描本地配置表
        /// </summary>
        public MySqlScanLocalControlDataProvider CreateScanLocalControlDataProvider()
        {
            // Its table object comes from CreateScanLocalControlDataTable just above.
            return new MySqlScanLocalControlDataProvider(this);
        }

        /// <summary>
        /// 文件夹上传下载IP限制明细
        /// </summary>
        public MySqlDmsFolderIPLimitDataEntity CreateForderIPLimitDataProvider()
        {
            // Builds a DataEntity type, handed this factory, although the method name ends in
            // DataProvider.
            return new MySqlDmsFolderIPLimitDataEntity(this);
        }

        /// <summary>
        /// MQ消息数据表。
        /// </summary>
        public MySqlDmsMQMessageDataProvider CreateDmsMQMessageDataProvider()
        {
            // Handed this factory.
            return new MySqlDmsMQMessageDataProvider(this);
        }

        /// <summary>
        /// 文件权限列表。
        /// </summary>
        public MySqlDmsDocPermissionDataProvider CreateDmsDocPermissionDataProvider()
        {
            // Parameterless, unlike the other MySqlDms providers in this region.
            return new MySqlDmsDocPermissionDataProvider();
        }

        /// <summary>
        /// 右侧菜单。
        /// </summary>
        public MySqlDmsRightSidePanelDataEntity CreateRightSidePanelDataProvider()
        {
            // Builds a DataEntity type, handed this factory.
            return new MySqlDmsRightSidePanelDataEntity(this);
        }

        /// <summary>
        /// 日志垃圾数据清理列表
        /// </summary>
        public LogDumpDataProvider CreateLogDumpDataProvider()
        {
            // Parameterless.
            return new LogDumpDataProvider();
        }

        /// <summary>
        /// 数据权限表。
        /// </summary>
        public InBizDataPermissionDataProvider CreateInBizDataPermissionDataProvider()
        {
            // Parameterless, as is the mapping provider that follows.
            return new InBizDataPermissionDataProvider();
        }

        /// <summary>
        /// 数据权限关系表
        /// </summary>
        public InBizDataPermissionMappingDataProvider CreateInBizDataPermissionMappingDataProvider()
        {
            return new InBizDataPermissionMappingDataProvider();
        }

        /// <summary>
        /// 产品配置表。
        /// </summary>
        public DataProviders.IDmsProductConfigDataProvider CreateDmsProductConfigDataProvider()
        {
            // Declared as IDmsProductConfigDataProvider, so callers see only that interface; its
            // table object comes from CreateDmsProductConfigDataTable in the tables part.
            return new MySqlDmsProductConfigDataProvider(this);
        }

        /// <summary>
        /// 文件冲突数据表。
        /// </summary>
        public MySqlDmsFileConflictDataProvider CreateDmsFileConflictDataProvider()
        {
            return new MySqlDmsFileConflictDataProvider(this);
        }

        /// <summary>
        /// edms与jcmain关系表
        /// </summary>
        public AppintegrationDataProvider CreateAppintegrationDataProvider()
        {
            // Parameterless.
            return new AppintegrationDataProvider();
        }

        /// <summary>
        /// 存储策略后端同步信息表
        /// </summary>
        public MySqlDmsRegionSyncConfigDataProvider CreateDmsRegionSyncConfigDataProvider()
        {
            return new MySqlDmsRegionSyncConfigDataProvider(this);
        }

        /// <summary>
        /// 客户端终端权限策略
        /// </summary>
        /// <returns></returns>
        public DeviceStartegyDataProvider CreateDeviceStartegyDataProvider()
        {
            return new DeviceStartegyDataProvider(this);
        }

        /// <summary>
        /// 客户端权限策略
        /// </summary>
        /// <returns></returns>
        public InWriterPermissionSettingDataProvider CreateInWriterPermissionSettingDataProvider()
        {
            return new InWriterPermissionSettingDataProvider(this);
        }

        /// <summary>
        /// 文件转换计划
        /// </summary>
        /// <returns></returns>
        public MySqlFtoPlanDataProvider CreateFtoPlanDataProvider()
        {
            // First of four Fto providers (plan, plan statics, record, record error), each handed
            // this factory.
            return new MySqlFtoPlanDataProvider(this);
        }

        /// <summary>
        /// 文件转换计划统计
        /// </summary>
        /// <returns></returns>
        public MySqlFtoPlanStaticsDataProvider CreateFtoPlanStaticsDataProvider()
        {
            return new MySqlFtoPlanStaticsDataProvider(this);
        }

        /// <summary>
        /// 文件转换-数据转换
        /// </summary>
        /// <returns></returns>
        public MySqlFtoPlanRecordDataProvider CreateFtoPlanRecordDataProvider()
        {
            return new MySqlFtoPlanRecordDataProvider(this);
        }

        /// <summary>
        /// 文件转换-错误文件明细
        /// </summary>
        /// <returns></returns>
        public MySqlFtoPlanRecordErrorDataProvider CreateFtoPlanRecordErrorDataProvider()
        {
            return new MySqlFtoPlanRecordErrorDataProvider(this);
        }



        /// <summary>
        /// 安全登录策略表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsSecurityLoginStrategyDataProvider CreateDmsSecurityLoginStrategyDataProvider()
        {
            return new MySqlDmsSecurityLoginStrategyDataProvider(this);
        }
        /// <summary>
        /// 归档记录表
        /// </summary>
        /// <returns></returns>
        public MySqlDmsArchiveRecordDataProvider CreateDmsArchiveRecordDataProvider()
        {
            return new MySqlDmsArchiveRecordDataProvider(this);
        }

        /// <summary>
        /// InWriter配置项数据提供程序
        /// </summary>
        public MySqlInWriterConfigDataProvider CreateInWriterConfigDataProvider()
        {

            return new MySqlInWriterConfigDataProvider(this);
        }

        /// <summary>
        /// 文件收藏表
        /// </summary>
        /// <returns></returns>
        public MySqlInWriterFavoriteDataProvider CreateInWriterFavoriteDataprovider()
        {
            // The method name ends in Dataprovider with a lower-case p, unlike the type it builds.
            return new MySqlInWriterFavoriteDataProvider(this);
        }

        /// <summary>
        /// 文件收藏文件来源目录表
        /// </summary>
        /// <returns></returns>
        public MySqlInWriterFavoriteDirectoryDataProvider CreateInWriterFavoriteDirectoryDataProvider()
        {
            return new MySqlInWriterFavoriteDirectoryDataProvider(this);
        }

        /// <summary>
        /// 收藏章节表
        /// </summary>
        /// <returns></returns>
        public MySqlInWriterFavoriteChapterDataProvider CreateInWriterFavoriteChapterDataProvider()
        {
            return new MySqlInWriterFavoriteChapterDataProvider(this);
        }

        /// <summary>
        /// 解密提取记录日志表
        /// </summary>
        /// <returns></returns>
        public MySqlInWriterExtractionRecordDataProvider CreateInWriterExtractionRecordDataProvider()
        {
            return new MySqlInWriterExtractionRecordDataProvider(this);
        }
        #endregion

    }
}
