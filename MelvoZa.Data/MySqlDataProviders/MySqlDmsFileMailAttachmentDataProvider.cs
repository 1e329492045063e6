/*
 * Data provider for mail attachment records that adds nothing to the inherited AccessBase
 * operations beyond keeping the DataProviderFactory given to its constructor.
 */
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileMailAttachmentDataProvider : AccessBase<DmsFileMailAttachmentDataEntity>, IDmsFileMailAttachmentDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileMailAttachmentDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
    }
}
