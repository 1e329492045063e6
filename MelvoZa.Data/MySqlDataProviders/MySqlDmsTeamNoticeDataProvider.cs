/*
 * Provider for team notice records: its two members forward to the generic AccessBase insert and
 * delete-by-key, so a notice is added as an entity and removed by a string id, and the constructor
 * keeps the factory in a field.
 */
using System.Linq.Expressions;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 知识空间廊道表
    /// </summary>
    public class MySqlDmsTeamNoticeDataProvider : AccessBase<DmsTeamNoticeDataEntity>, IDmsTeamNoticeDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsTeamNoticeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #region 基本操作

        public void Insert(DmsTeamNoticeDataEntity entity)
        {
            base.Insert(entity);
        }


        public void DeleteByPrimaryKeys(string id)
        {
            base.DeleteByPrimaryKeys(id);
        }
        #endregion
    }
}
