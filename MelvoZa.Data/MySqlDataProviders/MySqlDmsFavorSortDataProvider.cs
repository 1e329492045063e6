/*
 * Queries DmsFavorSortDataEntity rows through NHibernate criteria, adding an equality restriction
 * only for each filter argument the caller supplies. Both Select and IsExists build their criteria
 * from the same readonly property-name strings, which the constructor sets once. After
 * construction the class holds no state that changes.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFavorSortDataProvider : AccessBase<DmsFavorSortDataEntity>, IDmsFavorSortDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        private readonly string _fs_id, _fs_data, _fs_name, _fs_type, _user_id;

        public MySqlDmsFavorSortDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // These strings are ready before any query runs. Restrictions.Eq takes them as
            // property names, so each must name a mapped property of the entity.
            _fs_id = P(f => f.FsId);
            _fs_data = P(f => f.FsData);
            _fs_name = P(f => f.FsName);
            _fs_type = P(f => f.FsType);
            _user_id = P(f => f.UserId);        
        }

        public List<DmsFavorSortDataEntity> Select(int userId = -1, int fsType = -1, string fsName = "", List<int> fvDatas = null, IList<Order> orders = null)
        {
            List<ICriterion> queryExpress = new List<ICriterion>();

            // A negative id or type, or a null or blank name, adds no restriction. For example,
            // Select(userId: 5) yields the single criterion user_id = 5, while Select() yields
            // none.
            if (userId >= 0) queryExpress.Add(Restrictions.Eq(_user_id, userId));
            if (fsType >= 0) queryExpress.Add(Restrictions.Eq(_fs_type, fsType));
            if (!string.IsNullOrWhiteSpace(fsName)) queryExpress.Add(Restrictions.Eq(_fs_name, fsName));

            // orders may stay null, and it is passed on unchanged.
            var queryParam = new NHibernateQueryParameter()
            {
                QueryExpresses = queryExpress,
                QueryOrders = orders
            };

            return Select(queryParam).ToList();
         }

        public bool IsExists(int userId = -1, int fsData = -1, string fsName = "", int fsType = -1)
        {
            List<ICriterion> queryExpress = new List<ICriterion>();
            if (userId >= 0) queryExpress.Add(Restrictions.Eq(_user_id, userId));
            // The filters are the same as in Select, plus fsData, which Select does not take.
            if (fsData >= 0) queryExpress.Add(Restrictions.Eq(_fs_data, fsData));
            if (!string.IsNullOrWhiteSpace(fsName)) queryExpress.Add(Restrictions.Eq(_fs_name, fsName));
            if (fsType >= 0) queryExpress.Add(Restrictions.Eq(_fs_type, fsType));

            // The scalar is selected through a projection on FsId under the criteria built above.
            var rd = SelectExecuteScalar(p => p.FsId, new NHibernateQueryParameter() { QueryExpresses = queryExpress });

            if (rd == null) return false;

            // TryParse leaves count at 0 when the scalar text is not an integer, so such a result
            // reads as "does not exist". Only a parsed value above zero returns true.
            int count = 0;
            int.TryParse(rd.ToString(), out count);
            if (count > 0) return true;
            return false;
        }
    }
}
