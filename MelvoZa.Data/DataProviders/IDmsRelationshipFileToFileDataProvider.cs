/*
 * Defines removal and lookup of file-to-file relations, keyed by the pair fileId and
 * relatedFileId.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRelationshipFileToFileDataProvider
    {
        /// <summary>
        /// 根据主键（fileId,relatedFileId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int fileId, int relatedFileId);
        List<DmsRelationshipFileToFileDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        /// <summary>
        /// Existence check built from a list of NHibernate ICriterion expressions rather than a
        /// where string.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);
    }
}
