/*
 * Provides data access for OCR type rows on top of AccessBase. Its only addition is an update that
 * first stamps the given typeId onto the caller's entity and then calls the one-argument overload.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsOcrTypeDataProvider : AccessBase<DmsOcrTypeDataEntity>, IDmsOcrTypeDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsOcrTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

        }


        public void UpdateByPrimaryKeys(DmsOcrTypeDataEntity entity, int typeId)
        {
            entity.TypeId = typeId;
            this.UpdateByPrimaryKeys(entity); 
        }
    }
}
