namespace MelvoZa.Data.MySqlDataProviders
{
    using MelvoZa;
    using MelvoZa.Data;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Data.DataProviders;
    using MelvoZa.Package.DataAccess;
    using MelvoZa.Package.Log;

    /// <summary>
    /// 文件_文件夹关联关系
    /// </summary>
    public class MySqlDmsRelationshipFileToFolderDataProvider : AccessBase<DmsRelationshipFileToFolderDataEntity>, IDmsRelationshipFileToFolderDataProvider
    {
        /// <summary>
        /// The _data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsRelationshipFileToFolderDataProvider" /> class.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        public MySqlDmsRelationshipFileToFolderDataProvider(DataProviderFactory dataProviderFactory)
        {
            // The factory is only stored. Every data operation of this provider is inherited from
            // AccessBase, because the class declares none of its own.
            this._dataProviderFactory = dataProviderFactory;
        }
    }
}
