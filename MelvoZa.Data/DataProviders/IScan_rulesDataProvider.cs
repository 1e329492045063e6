/*
 * Declares storage for scan rules keyed by an integer id: delete, full update, single lookup, a
 * query taking where and sort strings with an IDictionary of criteria, and an existence check over
 * NHibernate ICriterion.
 */
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IScan_rulesDataProvider
    {

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(Scan_rulesDataEntity entity, int id);

        /// <summary>
        /// Updates a rule's plans from a string, without passing a whole entity.
        /// </summary>
        void UpdatePlansById(string plans, int id);

        /// <summary>
        /// Takes no status value, only the id.
        /// </summary>
        void UpdateStatusById(int id);
        /// <summary>
        /// 查询
        /// </summary>		
        Scan_rulesDataEntity SelectByPrimaryKeys(int id);
        /// <summary>
        /// 查询
        /// </summary>		
        List<Scan_rulesDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(IList<ICriterion> expresses);

    }
}
