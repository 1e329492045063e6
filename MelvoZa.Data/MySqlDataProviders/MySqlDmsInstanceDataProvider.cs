/*
 * Adds a null-checked Insert and a keyed update for instance rows on top of AccessBase; both
 * forward the entity itself to the base class.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsInstanceDataProvider : AccessBase<DmsInstanceDataEntity>, IDmsInstanceDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsInstanceDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsInstanceDataEntity entity)
        {
            if (entity != null)
            {
                // The base. qualifier keeps the call from resolving back to this method, which has
                // the same signature.
                base.Insert(entity);
            }
        }

        public void UpdateByPrimaryKeys(DmsInstanceDataEntity entity, int instanceId)
        {
            UpdateByPrimaryKeys(entity);
        }
    }
}
