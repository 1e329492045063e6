/*
 * Share-member access over AccessBase: Insert forwards to the base class, and SelectAll reads
 * every row with HQL, optionally sorted.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 共享成员(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsShareMemberDataProvider : AccessBase<DmsShareMemberDataEntity>, IDmsShareMemberDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsShareMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsShareMemberDataEntity entity)
        {
            base.Insert(entity);
        }

        public List<DmsShareMemberDataEntity> SelectAll(bool isSortDesc)
        {
            string hql = "from " + TableName;
            if (isSortDesc)
            {
                // Sorting is by ShareId only, so members of the same share come back in no fixed
                // order among themselves.
                hql += " order by " + P(p => p.ShareId) + " desc";
            }
            return SelectByHQL(hql, null).ToList();
        }
    }
}
