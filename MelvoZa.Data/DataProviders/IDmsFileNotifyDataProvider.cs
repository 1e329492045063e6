/*
 * Declares deletion and selection of file notification records by condition string with a
 * parameters dictionary, plus a lookup from file ids.
 */
using System.Collections;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件分发表
    /// </summary>
    public interface IDmsFileNotifyDataProvider
    {
        void DeleteByKeys(string whereCause, IDictionary parameters);
        List<DmsFileNotifyDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);
        /// <summary>
        /// Returns a list of integers rather than entities for the given file ids.
        /// </summary>
        List<int> SelectByFileIds(List<int> fileIds);
    }
}
