/*
 * Declares access to the files listed under a publish record, keyed by publishCode together with
 * fileId, with a download count update and lookups that return publish codes from file ids or from
 * other publish codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件发布列表表
    /// </summary>
    public interface IDmsFilePublishFileListDataProvider
    {
        /// <summary>
        /// fileIds arrives as one string rather than a list, unlike the list-based lookups below,
        /// and a single downloadTimes value is passed with it.
        /// </summary>
        void UpdateDownloadTimesByPrimaryKeys(string fileIds, string publishCode, int downloadTimes);
        /// <summary>
        /// publishCode and fileId together name one row.
        /// </summary>
        DmsFilePublishFileListDataEntity SelectByPrimaryKeys(string publishCode, Int32 fileId);
        List<DmsFilePublishFileListDataEntity> Select(string whereCause, string sortOrder, IDictionary parameters);
        /// <summary>
        /// Takes a PublishCode argument, unlike the SelectAll(bool isSortDesc) of the other
        /// providers here.
        /// </summary>
        List<DmsFilePublishFileListDataEntity> SelectAll(string PublishCode);
        /// <summary>
        /// 查询发布ID
        /// </summary>
        /// <param name="fileIds">文件ids</param>
        /// <returns></returns>
        List<string> SelectPublishCodeByFileIds(List<int> fileIds);

        /// <summary>
        /// 查询发布文件
        /// </summary>
        /// <param name="publishCodes">发布ids</param>
        /// <returns></returns>
        List<string> SelectPublishCodeByPublishCode(List<string> publishCodes);

        /// <summary>
        /// 根据文件ID查找发布ID
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        List<string> SelectPublishCodeByFileId(int fileId);

    }
}
