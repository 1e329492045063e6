/*
 * Exposes the key-based insert, delete, update and lookup for UiMainNavigateDataEntity by passing
 * each call on to the inherited AccessBase members; the stored factory is not used by any method
 * shown here.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlUiMainNavigateDataProvider : AccessBase<UiMainNavigateDataEntity>, IUiMainNavigateDataProvider
    {

        #region - Constructors -

        protected DataProviderFactory _dataProviderFactory;

        public MySqlUiMainNavigateDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(UiMainNavigateDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(string MNavId)
        {
            base.DeleteByPrimaryKeys(MNavId);
        }

        public void UpdateByPrimaryKeys(UiMainNavigateDataEntity entity, string MNavId)
        {
            // The key argument overwrites the entity's own MNavId, so the inherited update targets
            // the row named by MNavId whatever the entity held before.
            entity.MNavId = MNavId;
            base.UpdateByPrimaryKeys(entity);
        }

        public UiMainNavigateDataEntity SelectByPrimaryKeys(string MNavId)
        {
            return base.SelectByPrimaryKeys(MNavId);
        }
        #endregion 
    }
}
