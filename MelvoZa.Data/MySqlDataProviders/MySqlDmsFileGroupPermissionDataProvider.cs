/*
 * Stores and queries file permission rows keyed by file id, member type and member id, on top of
 * the generic AccessBase. The constructor resolves entity property names into column strings once,
 * and later methods use them both as HQL text and as named-parameter keys. Insert and update stamp
 * audit fields before handing off to the base class. The read methods join permission rows to file
 * rows on FileId. They use either AccessBase helpers or short-lived sessions from DataAccessor,
 * and a list is materialized before its session is disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileGroupPermissionDataProvider : AccessBase<DmsFileGroupPermissionDataEntity>, IDmsFileGroupPermissionDataProvider
    {

        private readonly string _columnFileId;
        private readonly string _columnFilePath;
        private readonly string _columnMemberId;
        private readonly string _columnMemberType;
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

        public MySqlDmsFileGroupPermissionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnFileId = P(p => p.FileId);
            _columnMemberType = P(p => p.PermMemberType);
            _columnMemberId = P(p => p.PermMemberId);
            // Unlike the other columns, this name comes from the file entity, so it is only valid
            // against the file alias in the joined queries.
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


        public void Insert(DmsFileGroupPermissionDataEntity entity)
        {
            if (entity == null)
                return;
            // Any caller-supplied AssignTime, LastModifier or LastModifyTime is overwritten: both
            // times take local time and the author becomes the last modifier. A null entity is
            // silently ignored.
            entity.AssignTime = DateTime.Now;
            entity.LastModifier = entity.PermAuthorId;
            entity.LastModifyTime = DateTime.Now;
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int fileId, int permMemberType, int permMemberId)
        {
            // The row is loaded first so that base Delete gets an entity; when no row matches the
            // composite key, nothing happens.
            var existityEntity = SelectByPrimaryKeys(fileId, permMemberType, permMemberId);
            if (existityEntity != null)
                Delete(existityEntity);
        }

        public void Delete(string hqlWhere, IDictionary parameters)
        {
            DeleteByHQL(hqlWhere, parameters);
        }

        public void UpdateByPrimaryKeys(DmsFileGroupPermissionDataEntity entity, int fileId, int permMemberType, int permMemberId)
        {
            if (entity == null)
                return;
            // The key arguments overwrite the entity's own key fields, so the update always
            // targets this composite key. AssignTime is left as the entity carries it.
            entity.FileId = fileId;
            entity.PermMemberId = permMemberId;
            entity.PermMemberType = permMemberType;
            entity.LastModifyTime = DateTime.Now;
            // This call resolves to the single-argument base overload, not back to this method.
            UpdateByPrimaryKeys(entity);
        }

        public DmsFileGroupPermissionDataEntity SelectByPrimaryKeys(int fileId, int permMemberType, int permMemberId)
        {
            // All three restrictions are required, so at most one row matches a full composite
            // key.
            return SelectOne(new List<ICriterion>()
            {
                Restrictions.Eq(_columnFileId,fileId),
                Restrictions.Eq(_columnMemberId,permMemberId),
                Restrictions.Eq(_columnMemberType,permMemberType)
            });
        }

        public List<DmsFileGroupPermissionDataEntity> SelectAll(bool isSortDesc)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Joining with a comma plus a where clause drops permissions whose file row is
                // missing. Each alias equals a property name, so AliasToBean can also fill
                // FilePath and ParentFolderId, which come from the file row.
                string hql =
                    "select p.FileId as FileId,p.PermMemberType as PermMemberType,p.PermMemberId as PermMemberId,p.PermAuthorId as PermAuthorId,p.AssignTime as AssignTime,p.LastModifier as LastModifier,p.LastModifyTime as LastModifyTime,p.PermStartTime as PermStartTime,p.PermExpiredTime as PermExpiredTime,p.PermCateId as PermCateId,p.PermPermission as PermPermission,p.PermPermFolders as PermPermFolders,p.PermPermFiles as PermPermFiles,p.PermPermFileVers as PermPermFileVers,p.PermPermFileAttachs as PermPermFileAttachs,f.FilePath as FilePath,f.FolderId as ParentFolderId from DmsFileGroupPermissionDataEntity as p,DmsFileDataEntity as  f where p.FileId=f.FileId";
                var res =
                    session.CreateQuery(hql)
                        .SetResultTransformer(Transformers.AliasToBean(typeof(DmsFileGroupPermissionDataEntity)))
                        .List<DmsFileGroupPermissionDataEntity>();
                // The result is materialized while the session is still open.
                return res.ToList();
            }
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            // The scalar is parsed as an integer. A null or unparsable result gives false; for
            // example "3" gives true and "0" gives false.
            var countObj = SelectExecuteScalar(p => p.FileId, new NHibernateQueryParameter() { QueryExpresses = expresses });
            if (countObj == null)
                return false;
            int i;
            int.TryParse(countObj.ToString(), out i);
            return i > 0;
        }

        public IList<DmsFileGroupPermissionDataEntity> GetFileGroupPermDataInfo(int memberType, int memberId, string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                // Each backslash gets the '/' escape character declared in the LIKE clause, so it
                // matches literally; for example a\b becomes a/\b.
                filePath = filePath.Replace(@"\", @"/\");
            }
            var tableFile = typeof(DmsFileDataEntity).Name;
            var columFileId = P<DmsFileDataEntity>(p => p.FileId);
            // Placeholder {0} is the permission entity, {1} the file entity, {2} to {15} and {17}
            // permission columns, {16} the file path and {18} the file FileId. Named parameters
            // reuse the column names, so the dictionary keys below must match them.
            string hql =
                string.Format(
                    "SELECT a.{2} as {2},a.{3} as {3},a.{4} as {4},a.{17} as {17},a.{5} as {5},a.{6} as {6},a.{7} as {7},a.{8} as {8},a.{9} as {9},a.{10} as {10},a.{11} as {11},a.{12} as {12},a.{13} as {13},a.{14} as {14},a.{15} as {15},b.{16} as {16} from {0} as a,{1} as b WHERE a.{2}=b.{18} and  a.{3}=:{3} and  a.{17}=:{17} and  b.{16} like :{16}  escape '/'  order by  a.{3} asc",
                    TableName,
                    tableFile,
                    _columnFileId,
                    _columnMemberId,
                    _columnPermAssignTime,
                    _columnPermAuthorId,
                    _columnPermCateId,
                    _columnPermStartTime,
                    _columnPermExpiredTime,
                    _columnPermLastModifier,
                    _columnPermLastModifyTime,
                    _columnPermPermission,
                    _columnPermPermFolders,
                    _columnPermPermFiles,
                    _columnPermPermFileVers,
                    _columnPermPermFileAttachs,
                    _columnFilePath,
                    _columnMemberType,
                    columFileId);

            // Appending % makes a prefix match: "docs/a" matches "docs/a/x.txt" and also
            // "docs/ab". A null or empty path formats to "%", which matches every file.
            IDictionary dictionary = new Dictionary<string, object>()
            {
                {_columnMemberId, memberId},
                {_columnMemberType, memberType},
                {_columnFilePath, string.Format("{0}%", filePath)}
            };
            return SelectByHQL<DmsFileGroupPermissionDataEntity>(hql, dictionary);
        }

        /// <summary>
        /// Returns the distinct ids of files directly in the given folder that have at least one
        /// permission row, not a count.
        /// </summary>
        public List<int> GetChildrenFilePermCount(int parentFolderId)
        {
            string tableFile = typeof(DmsFileDataEntity).Name;
            string columFolderId = P<DmsFileDataEntity>(p => p.FolderId);
            var columFileId = P<DmsFileDataEntity>(p => p.FileId);
            string sqlFiles = string.Format("select distinct a.{1} as FileId from {0} a,{3} b where a.{1}=b.{4} and b.{2}=:{2} ", TableName, _columnFileId, columFolderId, tableFile, columFileId);

            using (var session = new DataAccessor().OpenSession())
            {
                var fileids = session.CreateQuery(sqlFiles).SetParameter(columFolderId, parentFolderId).List<int>();
                if (fileids.Any())
                    return fileids.ToList();
            }
            // When nothing matches, a new empty list is returned rather than null.
            return new List<int>();
        }

        /// <summary>
        /// Returns whole permission entities, one per permission row, for files directly in the
        /// folder; a file with several members appears several times.
        /// </summary>
        public List<DmsFileGroupPermissionDataEntity> GetFilePermissioins(int parentFolderId)
        {
            string tableFile = typeof(DmsFileDataEntity).Name;
            string columFolderId = P<DmsFileDataEntity>(p => p.FolderId);
            var columFileId = P<DmsFileDataEntity>(p => p.FileId);
            string sqlFiles = string.Format("select a from {0} a,{3} b where a.{1}=b.{4} and b.{2}=:{2} ", TableName, _columnFileId, columFolderId, tableFile, columFileId);

            using (var session = new DataAccessor().OpenSession())
            {
                // The entities are listed inside the session and copied to a list before it
                // closes.
                var entities = session.CreateQuery(sqlFiles).SetParameter(columFolderId, parentFolderId).List<DmsFileGroupPermissionDataEntity>();
                if (entities.Any())
                    return entities.ToList();
            }
            return new List<DmsFileGroupPermissionDataEntity>();
        }

        public List<DmsFileGroupPermissionDataEntity> SelectByFileIds(List<int> fileIds)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Builds an IN restriction on FileId from the given ids; the rows come back as
                // mapped entities rather than through alias projection.
                ICriterion cre = Restrictions.In(GetProjection(file => file.FileId), fileIds);
                var criteria = session.CreateCriteria<DmsFileGroupPermissionDataEntity>();
                criteria.Add(cre);
                return criteria.List<DmsFileGroupPermissionDataEntity>().ToList();
            }
        }
    }
}
