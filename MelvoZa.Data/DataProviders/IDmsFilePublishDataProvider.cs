/*
 * Declares read-only access to file publish records keyed by a string publishCode, with plain and
 * paged queries by condition string and parameters, and a matching count.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;


namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件分发表
    /// </summary>
    public interface IDmsFilePublishDataProvider
    {
        DmsFilePublishDataEntity SelectByPrimaryKeys(string publishCode);

        List<DmsFilePublishDataEntity> SelectAll(bool isSortDesc);

        List<DmsFilePublishDataEntity> Select(string whereCause, string sortOrder, IDictionary parameters);

        /// <summary>
        /// pageSize and pageNum choose the page, totalCount is an out value, and retCount defaults
        /// to false.
        /// </summary>
        List<DmsFilePublishDataEntity> Select(string whereCause, int pageSize, int pageNum, string sortOrder,out int totalCount, IDictionary parameters,bool retCount=false);

        /// <summary>
        /// Counts rows for the same condition and parameters form that Select takes.
        /// </summary>
        int GetSelectCount(string whereCause, IDictionary parameters);
    }
}
