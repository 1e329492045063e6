/*
 * Finds one user's cloud-file row by building a single equality criterion on the UserId name
 * string taken from P and passing it to SelectOne.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using NHibernate;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_CloudfileDataProvider : AccessBase<Dms_CloudfileDataEntity>,IDms_CloudfileDataProvider
    {
        private string _userIdColumnName;

        public MySqlDms_CloudfileDataProvider(DataProviderFactory dataProviderFactory)
        {
            _userIdColumnName = P<Dms_CloudfileDataEntity>(e => e.UserId);
        }

        public Dms_CloudfileDataEntity SelectByUserId(string user_id)
        {
            List<ICriterion> list=new List<ICriterion>();
            // user_id arrives as a string and is compared exactly as given.
            list.Add(Restrictions.Eq(_userIdColumnName, user_id));
         return SelectOne(list);
        }
    }
}
