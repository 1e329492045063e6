/*
 * Data provider for notification member records. The constructor resolves the NotifyId column name
 * once into _colIndexNotifyId, and every other operation comes from AccessBase.
 */
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileNotifyMemberDataProvider : AccessBase<DmsFileNotifyMemberDataEntity>, IDmsFileNotifyMemberDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        protected string _colIndexNotifyId;
        public MySqlDmsFileNotifyMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            _colIndexNotifyId = P((DmsFileNotifyMemberDataEntity p) => p.NotifyId);
        }
    }
}
