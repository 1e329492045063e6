/*
 * Declares storage operations for index server records, mixing typed lookups with ones that take a
 * raw condition string, a sort string or a whole query string.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsIndexServerDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsIndexServerDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        void DeleteByPrimaryKeys();
        /// <summary>
        /// Removes by a caller-written condition string instead of a key.
        /// </summary>
        void Delete(string whereCause);

        /// <summary>
        /// 更新
        /// </summary>
        void UpdateByPrimaryKeys(DmsIndexServerDataEntity entity);

        /// <summary>
        /// 查询
        /// </summary>
        DmsIndexServerDataEntity SelectByPrimaryKeys(int serverIp);
        DmsIndexServerDataEntity SelectSingle(string whereCause);
        List<DmsIndexServerDataEntity> SelectAll(bool isSortDesc);
        List<DmsIndexServerDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a complete query string rather than a condition, unlike Select.
        /// </summary>
        List<DmsIndexServerDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
