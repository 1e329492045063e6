/*
 * Stores and queries per-member folder permission entries through NHibernate, building on
 * AccessBase<DmsFolderGroupPermissionDataEntity> for the basic insert, delete, update and
 * criteria-based selects. The constructor fills readonly string fields from P, one per entity
 * property, and the query methods splice those strings into HQL both as property paths and as
 * named-parameter names. The insert and update paths set audit fields before they delegate to the
 * inherited methods. Queries that need folder data join the permission entity to
 * DmsFolderDataEntity on FolderId, and two of them open their own session through DataAccessor.
 */
using System;
using MelvoZa.Package.DataAccess;
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.Log;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using NHibernate.Transform;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// A single entry is identified by three values together: folder id, member type and member id,
    /// as the key-based methods show.
    /// </summary>
    public class MySqlDmsFolderGroupPermissionDataProvider :
         AccessBase<DmsFolderGroupPermissionDataEntity>, IDmsFolderGroupPermissionDataProvider
    {


        /// <summary>
        /// Each field is set once in the constructor and is then used in HQL text after an alias
        /// such as a., and after ':' as a parameter name.
        /// </summary>
        private readonly string _columnFolderId;
        private readonly string _columnMemberId;
        private readonly string _columnMemberType;
        private readonly string _columnFolderPath;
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

        #region Variables

        protected DataProviderFactory _dataProviderFactory;
        protected bool _isGotColumnsOrdinal = false;

        #endregion

        #region Initialization

        public MySqlDmsFolderGroupPermissionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnFolderId = P(p => p.FolderId);
            _columnMemberType = P(p => p.PermMemberType);
            _columnMemberId = P(p => p.PermMemberId);
            _columnFolderPath = P(p => p.FolderPath);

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

        #endregion

        #region Public Methods
        /// <summary>
        /// A null entity is ignored without error. Otherwise AssignTime and LastModifyTime are each
        /// set from a separate read of local DateTime.Now, and the author is recorded as the last
        /// modifier, replacing any values the caller had set.
        /// </summary>
        public  void Insert(DmsFolderGroupPermissionDataEntity entity)
        {
            if (entity == null)
            {
                return;
            }
            entity.AssignTime = DateTime.Now;
            entity.LastModifier = entity.PermAuthorId;
            entity.LastModifyTime = DateTime.Now;
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int folderId, int permMemberType, int permMemberId)
        {
            // Loads the entry first and deletes the loaded entity, so a key with no entry does
            // nothing beyond the one select.
            DmsFolderGroupPermissionDataEntity entity = SelectByPrimaryKeys(folderId, permMemberType, permMemberId);
            if (entity != null)
            {
                Delete(entity);
            }
        }

        /// <summary>
        /// The three key arguments overwrite the keys on the entity, so the arguments, not the
        /// entity, decide which entry is updated; a null entity is ignored. Only LastModifyTime is
        /// refreshed, and LastModifier keeps whatever value the caller set.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderGroupPermissionDataEntity entity, int folderId, int permMemberType, int permMemberId)
        {
            if (entity == null)
            {
                return;
            }
            entity.FolderId = folderId;
            entity.PermMemberId = permMemberId;
            entity.PermMemberType = permMemberType;
            entity.LastModifyTime = DateTime.Now;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// Selects a single record from the table by its primary keys.
        /// </summary>
        /// <returns>
        /// The entity object or null if not found.
        /// </returns>
        public DmsFolderGroupPermissionDataEntity SelectByPrimaryKeys(int folderId, int permMemberType, int permMemberId)
        {
            // Passes one equality restriction per key property to SelectOne.
            return SelectOne(new List<ICriterion>
            {
                Restrictions.Eq(_columnFolderId, folderId),
                Restrictions.Eq(_columnMemberId, permMemberId),
                Restrictions.Eq(_columnMemberType, permMemberType)
            });
        }

        /// <summary>
        /// Select all records.
        /// </summary>
        public List<DmsFolderGroupPermissionDataEntity> SelectAll(bool isSortDesc)
        {
            // Opens a separate session for this query and disposes of it at the end of the block.
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Joins each permission to its folder on FolderId, so a permission whose folder
                // row is missing is not returned. Each alias names a property that AliasToBean
                // sets on a new DmsFolderGroupPermissionDataEntity, which is how FolderPath and
                // ParentFolderId are filled from the folder row.
                const string hql = @"select p.FolderId as FolderId,p.PermMemberType as PermMemberType,p.PermMemberId as PermMemberId,p.PermAuthorId as PermAuthorId,p.AssignTime as AssignTime,p.LastModifier as LastModifier,p.LastModifyTime as LastModifyTime,p.PermStartTime as PermStartTime,p.PermExpiredTime as PermExpiredTime,p.PermCateId as PermCateId,p.PermPermission as PermPermission,p.PermPermFolders as PermPermFolders,p.PermPermFiles as PermPermFiles,p.PermPermFileVers as PermPermFileVers,p.PermPermFileAttachs as PermPermFileAttachs,f.FolderPath as FolderPath,f.FolderParentFolderId as ParentFolderId from DmsFolderGroupPermissionDataEntity as p,DmsFolderDataEntity as  f where p.FolderId=f.FolderId";
                return session.CreateQuery(hql)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(DmsFolderGroupPermissionDataEntity))).List<DmsFolderGroupPermissionDataEntity>().ToList();
            }
        }

        /// <summary>
        /// 删除文件权限
        /// </summary>
        /// <param name="hqlWhere"></param>
        /// <param name="parameters"></param>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            // The keys in parameters must match the named parameters used in hqlWhere.
            DeleteByHQL(hqlWhere, parameters);
        }

        /// <summary>
        /// 选择部门的权限列表
        /// </summary>
        /// <param name="memberType"></param>
        /// <param name="memberId"></param>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public IList<DmsFolderGroupPermissionDataEntity> GetFolderGroupPermDataInfo(int memberType, int memberId, string folderPath)
        {

            if (!string.IsNullOrEmpty(folderPath))
            {
                // The LIKE clause uses '/' as its escape character, so each backslash becomes '/\'
                // and matches literally. For example, a\b becomes a/\b, and the pattern a/\b%
                // matches paths that start with a\b. Null or empty input is left unchanged and
                // gives the pattern %, which matches every path.
                folderPath = folderPath.Replace("\\", "/\\");
            }
            // The type name of the folder entity serves as the HQL entity name for the folder side
            // of the join.
            string folder = typeof(DmsFolderDataEntity).Name;
            // Selects the permission properties and the folder's FolderPath for one member,
            // limited to folders whose path starts with folderPath and ordered by member id
            // ascending. Each alias repeats its property name.
            string hql =
                $@"select a.{_columnFolderId} as {_columnFolderId},a.{_columnMemberId} as {_columnMemberId},a.{_columnPermAssignTime} as {_columnPermAssignTime},a.{_columnMemberType} as {_columnMemberType},a.{_columnPermAuthorId} as {_columnPermAuthorId},a.{_columnPermCateId} as {_columnPermCateId},a.{_columnPermStartTime} as {_columnPermStartTime},a.{_columnPermExpiredTime} as {_columnPermExpiredTime},a.{_columnPermLastModifier} as {_columnPermLastModifier},a.{_columnPermLastModifyTime} as {_columnPermLastModifyTime},a.{_columnPermPermission} as {_columnPermPermission},a.{_columnPermPermFolders} as {_columnPermPermFolders},a.{_columnPermPermFiles} as {_columnPermPermFiles},a.{_columnPermPermFileVers} as {_columnPermPermFileVers},a.{_columnPermPermFileAttachs} as {_columnPermPermFileAttachs},b.{_columnFolderPath} as {_columnFolderPath} from {TableName} a , {folder} b  where a.{_columnFolderId}=b.{_columnFolderId} and a.{_columnMemberId}=:{_columnMemberId} and a.{_columnMemberType}=:{_columnMemberType} and b.{_columnFolderPath} like :{_columnFolderPath}   escape '/'  order by  a.{_columnMemberId} asc";
            // The keys equal the :name placeholders in the HQL, because both are built from the
            // same column strings.
            IDictionary parameters = new Dictionary<string, object>
            {
                {_columnMemberId, memberId},
                {_columnMemberType, memberType},
                {_columnFolderPath, string.Format("{0}%", folderPath)}
            };
            return SelectByHQL(hql, parameters);
        }

        public List<int> GetChildrenFolderPermCount(int parentFolderId)
        {
            string folderTable = typeof(DmsFolderDataEntity).Name;
            string parentColumn = P<DmsFolderDataEntity>(p => p.FolderParentFolderId);
            // Placeholders: {0} is the permission entity, {1} the folder id property, {2} the
            // parent-folder property (also used as the parameter name), and {3} the folder entity.
            // The query selects the distinct folder ids of permissions whose folder has the given
            // parent.
            string hql = string.Format("select distinct a.{1} as FolderId from {0} a,{3} b where a.{1}=b.{1} and b.{2}=:{2} ",
                TableName, _columnFolderId, parentColumn, folderTable);

            IDictionary parameters = new Dictionary<string, object>()
            {
                {parentColumn,parentFolderId}
            };
            SelectByHQL<IDictionary>(hql, parameters);
            return new List<int>();
        }

        public List<DmsFolderGroupPermissionDataEntity> GetFolderPermissions(int parentFolderId)
        {
            string folderTable = typeof(DmsFolderDataEntity).Name;
            string parentColumn = P<DmsFolderDataEntity>(p => p.FolderParentFolderId);
            // Returns whole permission entities for folders whose direct parent is parentFolderId;
            // deeper descendants are not included.
            string hql = $"select a from {TableName} a,{folderTable} b where a.{_columnFolderId}=b.{_columnFolderId} and b.{parentColumn}=:{parentColumn} ";

            IDictionary parameters = new Dictionary<string, object>()
            {
                {parentColumn,parentFolderId}
            };
            return SelectByHQL(hql, parameters).ToList();
        }


        /// <summary>
        /// 按文件夹列表批量获取文件夹权限值
        /// </summary>
        /// <param name="folderIds"></param>
        /// <returns></returns>
        public List<DmsFolderGroupPermissionDataEntity> SelectByFolderIds(List<int> folderIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Matches FolderId against every id in folderIds with an IN restriction, in a
                // session opened just for this call.
                ICriterion criterion = Restrictions.In(
                    GetProjection(folder => folder.FolderId),
                    folderIds
                );
                ICriteria criteria = session.CreateCriteria<DmsFolderGroupPermissionDataEntity>();
                criteria.Add(criterion);
                return criteria.List<DmsFolderGroupPermissionDataEntity>().ToList();
            }
        }
       

        #endregion
    }
}
