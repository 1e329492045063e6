/*
 * Exposes preview-setting entities through the generic AccessBase. It adds an int-keyed delete and
 * update, plus a SelectAll that sorts by setting value and then by id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsPreviewsettingDataProvider : AccessBase<DmsPreviewsettingDataEntity>, IDmsPreviewsettingDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsPreviewsettingDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }


        public new void DeleteByPrimaryKeys(int settingid)
        {
            base.DeleteByPrimaryKeys(settingid);
        }


        public void UpdateByPrimaryKeys(DmsPreviewsettingDataEntity entity, int settingid)
        {
            // The key argument is copied onto the entity before the entity-only overload runs, so
            // the argument, not the entity's own SettingId, decides which row is written.
            entity.SettingId = settingid;
            UpdateByPrimaryKeys(entity);
        }

        public List<DmsPreviewsettingDataEntity> SelectAll()
        {
            string hql = "from " + TableName;
            hql += " order by " + P((DmsPreviewsettingDataEntity c) => c.SettingValue) + "," + P((DmsPreviewsettingDataEntity c) => c.SettingId) + " ";
            return SelectByHQL(hql, null).ToList();
        }
    }
}
