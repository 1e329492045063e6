/*
 * Stores and queries per-user file permissions, each row keyed by file id and user id and joined
 * to file records when paths or folders are involved. The constructor resolves property names
 * once, and the hand-built HQL joins, criteria queries and parameter dictionaries reuse them.
 * Insert and update stamp audit times, and an ownership change clears a conflicting row before
 * reassigning. Several reads open their own session instead of going through the base helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Transform;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql文件用户授权数据提供类
    /// </summary>
    public class MySqlDmsFileUserPermissionDataProvider : AccessBase<DmsFileUserPermissionDataEntity>, IDmsFileUserPermissionDataProvider
    {
        private readonly string _columnFileId;

        private readonly string _columnUserId;
        private readonly string _columnFilePath;
        private readonly string _columnPermAssignTime;
        private readonly string _columnPermAuthorId;
        private readonly string _columnPermCateId;
        private readonly string _columnPermExpiredTime;
        private readonly string _columnPermLastModifier;
        private readonly string _columnPermLastModifyTime;
        private readonly string _columnPermPermFileAttachs;
        private readonly string _columnPermPermFiles;
        private readonly string _columnPermPermFileVers;
        private readonly string _columnPermPermFolders;
        private readonly string _columnPermPermission;
        private readonly string _columnPermStartTime;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileUserPermissionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            _columnFileId = P(p => p.FileId);
            _columnUserId = P(p => p.UserId);
            // Taken from the file entity rather than the permission entity, because the path lives
            // on file records and is reached through joins.
            _columnFilePath = P<DmsFileDataEntity>(p => p.FilePath);
            _columnPermPermission = P(p => p.PermPermission);
            _columnPermStartTime = P(p => p.PermStartTime);
            _columnPermExpiredTime = P(p => p.PermExpiredTime);
            _columnPermPermFolders = P(p => p.PermPermFolders);
            _columnPermPermFiles = P(p => p.PermPermFiles);


            _columnPermAuthorId = P(p => p.PermAuthorId);
            _columnPermPermFileVers = P(p => p.PermPermFileVers);
            _columnPermCateId = P(p => p.PermCateId);

            _columnPermPermFileAttachs = P(p => p.PermPermFileAttachs);

            _columnPermAssignTime = P(p => p.AssignTime);
            _columnPermLastModifier = P(p => p.LastModifier);
            _columnPermLastModifyTime = P(p => p.LastModifyTime);
        }

        #region members

        /// <summary>
        /// Declared with new, so the audit stamping happens only when the call is made through this
        /// type; a call through a base-class reference goes straight to the base insert.
        /// </summary>
        public new void Insert(DmsFileUserPermissionDataEntity entity)
        {
            if (entity == null)
                return;

            // Both times come from the local clock, and the author is recorded as the first
            // modifier.
            entity.AssignTime = DateTime.Now;
            entity.LastModifier = entity.PermAuthorId;
            entity.LastModifyTime = DateTime.Now;
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int fileId, int userId)
        {
            // Selecting first means a missing pair does nothing instead of failing.
            var entity = SelectByPrimaryKeys(fileId, userId);
            if (entity != null)
                Delete(entity);
        }


        public void Delete(string hqlWhere, System.Collections.IDictionary parameters)
        {
            DeleteByHQL(hqlWhere, parameters);
        }

        public void DeleteByFileId(int fileId)
        {
            // The column name serves as both the property and the parameter name, so the
            // dictionary key below must be the same string.
            var hqlWhere = string.Format("{0}=:{0}", _columnFileId);
            System.Collections.IDictionary parameters = new System.Collections.Generic.Dictionary<string, object> { { _columnFileId, fileId } };

            Delete(hqlWhere, parameters);
        }


        public void UpdateByPrimaryKeys(DmsFileUserPermissionDataEntity entity, int fileId, int userId)
        {
            if (entity == null)
                return;

            // Keys come from the arguments and LastModifyTime is refreshed, while LastModifier
            // keeps whatever the entity already holds; a null entity is ignored.
            entity.FileId = fileId;
            entity.UserId = userId;
            entity.LastModifyTime = DateTime.Now;

            UpdateByPrimaryKeys(entity);
        }



        public void ChangeFilePermOwner(int fileId, int oldUserId, int newUserId)
        {
            // Builds an HQL bulk update that moves the file's row from oldUserId to newUserId. The
            // old id gets its own parameter name because the user column's parameter carries the
            // new id.
            var hqlWhere = string.Format("update {0} a  set a.{1}=:{1} where a.{1}=:{2} and a.{3}=:{3}", TableName, _columnUserId, "oldUserId", _columnFileId);

            System.Collections.IDictionary parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add(_columnUserId, newUserId);
            parameters.Add("oldUserId", oldUserId);
            parameters.Add(_columnFileId, fileId);
            // If the new user already had a row for this file, the update would leave two rows
            // with the same file and user pair, so that row is deleted first. For example, moving
            // file 5 from user 2 to user 3 drops user 3's entry only when user 2 has one and the
            // ids differ.
            if (oldUserId != newUserId && SelectByPrimaryKeys(fileId, oldUserId) != null)
            {
                DeleteByPrimaryKeys(fileId, newUserId);
            }

            // Runs even when the old user has no row, in which case it matches nothing.
            UpdateBYHQL(hqlWhere, parameters);
        }

        public DmsFileUserPermissionDataEntity SelectByPrimaryKeys(int fileId, int userId)
        {
            System.Collections.Generic.IList<ICriterion> expresses = new System.Collections.Generic.List<ICriterion>(){
NHibernate.Criterion.Restrictions.Eq(_columnFileId, fileId),
NHibernate.Criterion.Restrictions.Eq(_columnUserId, userId),
};

            return SelectOne(expresses);
        }

        #endregion members

        public List<DmsFileUserPermissionDataEntity> SelectAll(bool isSortDesc)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Joins each permission to its file so that FilePath and the file's FolderId,
                // aliased ParentFolderId, come back with it. AliasToBean sets properties by alias,
                // so each alias must match a settable property of the entity.
                var query = @"select p.FileId as FileId,p.UserId as UserId,p.PermAuthorId as PermAuthorId,p.AssignTime as AssignTime,p.LastModifier as LastModifier,"
                    + "p.LastModifyTime as LastModifyTime,p.PermStartTime as PermStartTime,p.PermExpiredTime as PermExpiredTime,"
                    + "p.PermCateId as PermCateId,p.PermPermission as PermPermission,p.PermPermFolders as PermPermFolders,p.PermPermFiles as PermPermFiles,"
                    + "p.PermPermFileVers as PermPermFileVers,p.PermPermFileAttachs as PermPermFileAttachs,f.FilePath as FilePath,f.FolderId as ParentFolderId"
                    + " from DmsFileUserPermissionDataEntity as p,DmsFileDataEntity as  f where p.FileId=f.FileId";
                var list = session.CreateQuery(query).SetResultTransformer(Transformers.AliasToBean(typeof(DmsFileUserPermissionDataEntity))).List<DmsFileUserPermissionDataEntity>();
                return list.ToList();
            }
        }

        /// <summary>
        /// 计算当前用户 的文件授权条数
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <returns></returns>
        public int FileUserPermissionCount(int userid)
        {
            int count = 0;
            string hql = string.Format("SELECT count(*) from {0} as a where a.{1}=:{1}", TableName, _columnUserId);

            using (var session = new DataAccessor().OpenSession())
            {
                // HQL count(*) returns a long, which is read as long and then narrowed to int.
                count = Convert.ToInt32(session.CreateQuery(hql).SetParameter(_columnUserId, userid).UniqueResult<long>());
            }
            return count;
        }



        public bool IsExists(System.Collections.Generic.IList<ICriterion> expresses)
        {
            var fileId = SelectExecuteScalar(p => p.FileId, new NHibernateQueryParameter
            {
                QueryExpresses = expresses
            });

            // As in the other providers, a null FileId, or one that is non-positive or does not
            // parse, gives false.
            if (fileId == null)
                return false;

            int intFileId;
            int.TryParse(fileId.ToString(), out intFileId);

            return intFileId > 0;
        }


        public IList<DmsFileUserPermissionDataEntity> GetFileUserPermDataInfo(int userId, string filePath, bool ignoreNonePermEntry)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                // Backslashes get the '/' prefix declared as the LIKE escape below, so they match
                // literally: "docs\a" becomes "docs/\a", and the pattern "docs/\a%" matches paths
                // that start with docs\a.
                filePath = filePath.Replace(@"\", @"/\");
            }

            var fkey = P<DmsFileDataEntity>(p => p.FileId);
            string fileTable = typeof(DmsFileDataEntity).Name;

            // Selects the permission columns plus the file path by alias, joins on file id, keeps
            // one user's rows whose path starts with the given prefix, and orders by user id.
            string query = string.Format(
                @"select a.{2} as {2},a.{3} as {3},a.{4} as {4},a.{5} as {5},a.{6} as {6},a.{7} as {7},a.{8} as {8},a.{9} as {9},a.{10} as {10},a.{11} as {11},a.{12} as {12},a.{13} as {13},a.{14} as {14},a.{15} as {15},b.{16} as {16}
    from {0} a, {1} b where a.{2}=b.{17} and  a.{3}=:{3} and b.{16} like :{16}   escape '/'  order by  a.{3} asc",
                TableName, fileTable, _columnFileId, _columnUserId, _columnPermAssignTime, _columnPermAuthorId,
                _columnPermCateId, _columnPermStartTime, _columnPermExpiredTime, _columnPermLastModifier,
                _columnPermLastModifyTime, _columnPermPermission, _columnPermPermFolders, _columnPermPermFiles,
                _columnPermPermFileVers, _columnPermPermFileAttachs, _columnFilePath, fkey);

            IDictionary parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                {_columnUserId, userId},
                {_columnFilePath, string.Format("{0}%", filePath)}
            };

            return SelectByHQL<DmsFileUserPermissionDataEntity>(query, parameters);
        }



        /// <summary>
        /// Returns the distinct ids of files directly in parentFolderId that have at least one
        /// permission row, or an empty list when none do.
        /// </summary>
        public List<int> GetChildrenFilePermCount(int parentFolderId)
        {
            string filetable = typeof(DmsFileDataEntity).Name;
            var keya = P<DmsFileDataEntity>(p => p.FileId); 
            var keyb = P<DmsFileDataEntity>(p => p.FolderId); 
            // distinct collapses several users' rows on one file into a single id.
            var hql = $"select distinct a.{_columnFileId} as FileId from {TableName} a,{filetable} b where a.{_columnFileId}=b.{keya} and b.{keyb}=:{keyb} ";
            using (var session = new DataAccessor().OpenSession())
            {
                var fileIds = session.CreateQuery(hql).SetParameter(keyb, parentFolderId).List<int>().AsEnumerable();
                if (fileIds.Any())
                {
                    return fileIds.ToList();
                }
            }
            return new List<int>();
        }

        public List<DmsFileUserPermissionDataEntity> GetFilePermissioins(int parentFolderId)
        {
            var filetable = typeof(DmsFileDataEntity).Name;
            var keya = P<DmsFileDataEntity>(p => p.FileId);
            var keyb = P<DmsFileDataEntity>(p => p.FolderId);
            // Returns whole permission entities for every file in the folder, one per file and
            // user pair.
            var hql = $"select a from {TableName} a,{filetable} b where a.{_columnFileId}=b.{keya} and b.{keyb}=:{keyb} ";
            using (var session = new DataAccessor().OpenSession())
            {
                var glist = session.CreateQuery(hql).SetParameter(keyb, parentFolderId).List<DmsFileUserPermissionDataEntity>();
                if (glist.Any())
                {
                    return glist.ToList();
                }
            }
            return new List<DmsFileUserPermissionDataEntity>();
        }

        public List<DmsFileUserPermissionDataEntity> SelectByFileIds(List<int> fileIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Keeps only the rows whose FileId appears in fileIds, using the FileId projection
                // as the column.
                ICriterion criterion = Restrictions.In(GetProjection(file => file.FileId), fileIds);
                ICriteria findCriteria = session.CreateCriteria<DmsFileUserPermissionDataEntity>();
                findCriteria.Add(criterion);
                var list = findCriteria.List<DmsFileUserPermissionDataEntity>();
                return list.ToList();
            }
        }
    }

}
