/*
 * Looks up version-strategy rows for a set of folders through an NHibernate criteria query,
 * filtering on the FolderId name string the constructor stores from P.
 */
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using MelvoZa.Package.DataAccess;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsVersionStrategyDataProvider :AccessBase<DmsVersionStrategyDataEntity>, IDmsVersionStrategyDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        protected string folderIdKey;

        public MySqlDmsVersionStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            this.folderIdKey = P<DmsVersionStrategyDataEntity>(p => p.FolderId);
        }


        public IList<DmsVersionStrategyDataEntity> SelectByFolderIds(List<int> folderIds)
        {
            // A session is opened per call and disposed when the using block ends; List runs the
            // query and fills the list before that happens.
            using (var session= new DataAccessor().OpenSession())
            {
                var criteria = session.CreateCriteria<DmsVersionStrategyDataEntity>();
                criteria.Add(Restrictions.In(folderIdKey, folderIds));
                return criteria.List<DmsVersionStrategyDataEntity>();
            }
        }
    }
}
