/*
 * Lists document labels ordered by their Sort value, ascending, either all of them or only those
 * created by one user. Each query opens its own NHibernate session, builds the result list inside
 * it, and disposes of the session before returning.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System.Collections.Generic;
    using System.Linq;
    using MelvoZa;
    using MelvoZa.Data;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Data.DataProviders;
    using MelvoZa.Package.DataAccess;
    using MelvoZa.Package.Log;
    using NHibernate;
    using NHibernate.Criterion;

    /// <summary>
    /// 文档标签
    /// </summary>
    public class MySqlDmsSearchLabelDataProvider : AccessBase<DmsSearchLabelDataEntity>, IDmsSearchLabelDataProvider
    {
        /// <summary>
        /// The _data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsSearchLabelDataProvider" /> class.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        public MySqlDmsSearchLabelDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 查询所有文档标签，按Sort字段升序排序
        /// </summary>
        /// <returns>List.</returns>
        public List<DmsSearchLabelDataEntity> SelectLableOrderBySort()
        {
            List<DmsSearchLabelDataEntity> lables = null;
            // The session is created here and disposed by the using block. The results must be
            // fully read into a list before the block ends.
            using (ISession session = new DataAccessor().OpenSession())
            {
                // List() runs the query while the session is still open. ToList copies the IList
                // result into the List the method signature requires.
                lables = session.QueryOver<DmsSearchLabelDataEntity>().OrderBy(index => index.Sort).Asc.List().ToList();
            }

            return lables;
        }

        /// <summary>
        /// 根据用户Id查询标签，按Sort字段升序排序
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <returns>List.</returns>
        public List<DmsSearchLabelDataEntity> SelectLableByUserIdOrderBySort(int userId)
        {
            List<DmsSearchLabelDataEntity> lables = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // CreateId is compared with the user id in string form. For example, userId 42
                // matches labels whose CreateId is "42".
                lables = session.QueryOver<DmsSearchLabelDataEntity>().Where(label => label.CreateId == userId.ToString()).OrderBy(index => index.Sort).Asc.List().ToList();
            }

            return lables;
        }
    }
}
