/*
 * Declares access to file group permission records keyed by file id, member type and member id
 * together, plus reads by member and path, by parent folder and by a list of file ids.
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
    /// 文件组织权限表
    /// </summary>
    public interface IDmsFileGroupPermissionDataProvider
    {
        void Insert(DmsFileGroupPermissionDataEntity entity);
        /// <summary>
        /// All three values are needed to identify one permission row.
        /// </summary>
        void DeleteByPrimaryKeys(Int32 fileId, Int32 permMemberType, Int32 permMemberId);
        /// <summary>
        /// Condition string with a parameters dictionary, the same pair the comment and conversion
        /// item providers use for deletion.
        /// </summary>
        void Delete(string hqlWhere, IDictionary parameters);

        void UpdateByPrimaryKeys(DmsFileGroupPermissionDataEntity entity, Int32 fileId, Int32 permMemberType, Int32 permMemberId);
        DmsFileGroupPermissionDataEntity SelectByPrimaryKeys(Int32 fileId, Int32 permMemberType, Int32 permMemberId);
        List<DmsFileGroupPermissionDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Existence is tested against a list of ICriterion filters.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);
        /// <summary>
        /// Reads permissions for one member, given by memberType and memberId, together with
        /// filePath.
        /// </summary>
        IList<DmsFileGroupPermissionDataEntity> GetFileGroupPermDataInfo(int memberType, int memberId, string filePath);
        /// <summary>
        /// 得到某个文件夹下 所有文件的 文件权限表 的数量
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <returns></returns>
        List<int> GetChildrenFilePermCount(int parentFolderId);

        /// <summary>
        /// Takes a list of file ids and returns the matching permission rows as one list.
        /// </summary>
        List<DmsFileGroupPermissionDataEntity> SelectByFileIds(List<int> fileIds);
    }
}
