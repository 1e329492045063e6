/*
 * Reads and writes folder-user permission rows through NHibernate, keyed by the pair (folder id,
 * user id). The constructor resolves each entity property name once into readonly fields. Those
 * names are spliced into HQL strings and criteria, and they also serve as named-parameter names.
 * Some methods go through inherited helpers such as SelectOne, SelectByHQL, UpdateBYHQL and
 * DeleteByHQL, while others open their own session through DataAccessor. Joins with the folder
 * entity add the folder path to results. ChangeFolderPermOwner calls SelectByPrimaryKeys and
 * DeleteByPrimaryKeys before its update.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using NHibernate;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Linq;
using System.Linq.Expressions;
using NHibernate.Criterion.Lambda;
using MelvoZa.Data;
using NHibernate.Transform;
using System.Collections;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 类 MySqlDmsFolderUserPermissionDataProvider 的摘要说明。
    /// </summary> 
    public class MySqlDmsFolderUserPermissionDataProvider : AccessBase<DmsFolderUserPermissionDataEntity>, IDmsFolderUserPermissionDataProvider
    {
        /// <summary>
        /// FolderId 目录主键 的数据库表映射名称
        /// </summary>
        private readonly string _columnFolderId;

        /// <summary>
        /// 目录路径  的数据库表映射名称
        /// </summary>
        private readonly string _columnFolderPath;

        /// <summary>
        /// PermAssignTime 权限分配时间 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermAssignTime;

        /// <summary>
        /// PermAuthorId 权限分配者主键 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermAuthorId;

        /// <summary>
        /// PermCateId 权限类别 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermCateId;

        /// <summary>
        /// PermExpiredTime 权限终止时间 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermExpiredTime;

        /// <summary>
        /// PermLastModifier 权限最后修改者主键 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermLastModifier;

        /// <summary>
        /// PermLastModifyTime 权限最后修改时间 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermLastModifyTime;

        /// <summary>
        /// PermPermFileAttachs 是否拥有文件附件权限 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermPermFileAttachs;

        /// <summary>
        /// PermPermFiles 是否拥有文件权限 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermPermFiles;

        /// <summary>
        /// PermPermFileVers 是否拥有文件版本权限 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermPermFileVers;

        /// <summary>
        /// PermPermFolders 是否拥有子目录权限 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermPermFolders;

        /// <summary>
        /// PermPermission 权限值 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermPermission;

        /// <summary>
        /// PermStartTime 权限生效时间 的数据库表映射名称
        /// </summary>
        private readonly string _columnPermStartTime;

        /// <summary>
        /// UserId 用户主键 的数据库表映射名称
        /// </summary>
        private readonly string _columnUserId;
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 类 DMS_FOLDER_U_PERM 的构造函数
        /// </summary>
        public MySqlDmsFolderUserPermissionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // Each P call yields only the property's Name, so p => p.FolderId gives "FolderId".
            // Renaming an entity property therefore changes every HQL path and parameter name
            // built from these fields.
            _columnFolderId = P(p => p.FolderId);
            _columnUserId = P(p => p.UserId);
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
            // This field and the two below hold the names AssignTime, LastModifier and
            // LastModifyTime, which have no Perm prefix despite the field names.
            _columnPermAssignTime = P(p => p.AssignTime);
            _columnPermLastModifier = P(p => p.LastModifier);
            _columnPermLastModifyTime = P(p => p.LastModifyTime);

        }

     
        /// <summary>
        /// Moves one user's permission on a folder to another user with a single HQL update that
        /// rewrites the UserId key in place.
        /// </summary>
        public void ChangeFolderPermOwner(int folderId, int oldUserId, int newUserId)
        {
            // With the resolved names, the string becomes "update <TableName> a set
            // a.UserId=:UserId where a.UserId=:oldUserId and a.FolderId=:FolderId". The new id
            // binds to :UserId and the old one to :oldUserId.
            string hql = string.Format("update {0} a  set a.{1}=:{1} where a.{1}=:{2} and a.{3}=:{3}", TableName, _columnUserId, "oldUserId", _columnFolderId);
            IDictionary parms = new Dictionary<string, object>();
            parms.Add(_columnUserId, newUserId);
            parms.Add("oldUserId", oldUserId);
            parms.Add(_columnFolderId, folderId);
            // Only the row for this folder and the old user changes; if the new user already holds
            // a permission on the folder, that row is removed first so the pair stays unique.
            if (oldUserId != newUserId && SelectByPrimaryKeys(folderId, oldUserId) != null)
            {
                DeleteByPrimaryKeys(folderId, newUserId);
            }
            // If the old user has no row on the folder, the update matches nothing and no row
            // changes.
            UpdateBYHQL(hql, parms);
        }

        /// <summary>
        /// 插入 目录用户权限
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsFolderUserPermissionDataEntity entity)
        {
            // A null entity is ignored silently instead of reaching the inherited Insert.
            if (entity == null)
            {
                return;
            }

            // The base prefix is needed because a plain Insert(entity) call would resolve to this
            // same method and recurse.
            base.Insert(entity);
        }

        /// <summary>
        /// 删除 目录用户权限
        /// </summary>
        /// <param name="folderId">目录主键</param>
        /// <param name="userId">用户主键</param>
        public void DeleteByPrimaryKeys(int folderId, int userId)
        {
            // Loads the row first, so deleting a pair that does not exist does nothing; Delete is
            // then given the loaded entity.
            DmsFolderUserPermissionDataEntity dmsFolderUserPerm = SelectByPrimaryKeys(folderId, userId);

            if (dmsFolderUserPerm != null)
            {
                Delete(dmsFolderUserPerm);
            }
        }

        /// <summary>
        /// The where clause and its named parameters go straight to the inherited DeleteByHQL, so
        /// the dictionary keys must match the placeholders in the clause.
        /// </summary>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            DeleteByHQL(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据主键更新　目录用户权限
        /// </summary>
        /// <param name="entity">已经设置好主键的实体</param>
        public void UpdateByPrimaryKeys(DmsFolderUserPermissionDataEntity entity, int folderId, int userId)
        {
            if (entity == null)
            {
                return;
            }
            // Keys from the arguments overwrite any already on the entity, so the update targets
            // the given pair. For example, an entity carrying FolderId 5 updated with folderId 7
            // is written to folder 7.
            entity.FolderId = folderId;
            entity.UserId = userId;
            // Calls the single-argument inherited overload, not this method.
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 获取 目录用户权限(根据目录ID获取)
        /// </summary>
        /// <returns>List[类 DmsFolderUserPermissionDataEntity]集合</returns>
        public DmsFolderUserPermissionDataEntity SelectByPrimaryKeys(int folderId, int userId)
        {
            // Matches both parts of the composite key with equality. Callers in this class treat a
            // null result as "no row".
            return SelectOne(new List<ICriterion>()
            {
                Restrictions.Eq(_columnFolderId, folderId),
                Restrictions.Eq(_columnUserId, userId),
            });
        }

        /// <summary>
        /// 获得所有的目录权限
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns>List[类 DmsFolderUserPermissionDataEntity]集合</returns>
        public List<DmsFolderUserPermissionDataEntity> SelectAll(bool isSortDesc)
        {
            // The session is disposed when the using block ends, so the results are copied into a
            // List before returning.
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql;

                // A theta-style join on FolderId between the permission and folder entities.
                // Permission rows with no matching folder row are left out. Each alias equals a
                // property name on DmsFolderUserPermissionDataEntity, and FolderPath and
                // ParentFolderId come from the folder side.
                hql = "select p.FolderId as FolderId,p.UserId as UserId,"
                    + "p.PermAuthorId as PermAuthorId,"
                    + "p.AssignTime as AssignTime,"
                    + "p.LastModifier as LastModifier,"
                    + "p.LastModifyTime as LastModifyTime,"
                    + "p.PermStartTime as PermStartTime,"
                    + "p.PermExpiredTime as PermExpiredTime,"
                    + "p.PermCateId as PermCateId,"
                    + "p.PermPermission as PermPermission,"
                    + "p.PermPermFolders as PermPermFolders,"
                    + "p.PermPermFiles as PermPermFiles,"
                    + "p.PermPermFileVers as PermPermFileVers,"
                    + "p.PermPermFileAttachs as PermPermFileAttachs,"
                    + "f.FolderPath as FolderPath,"
                    + "f.FolderParentFolderId as ParentFolderId"
                    + " from DmsFolderUserPermissionDataEntity as p,"
                    + "DmsFolderDataEntity as  f where p.FolderId=f.FolderId";
               

                // AliasToBean creates one entity per row and sets each aliased column onto the
                // property of the same name. A misspelled alias would not map.
                return session.CreateQuery(hql).SetResultTransformer(Transformers.AliasToBean(typeof(DmsFolderUserPermissionDataEntity))).List<DmsFolderUserPermissionDataEntity>().ToList();
            }
        }

        /// <summary>
        /// 个人赋权统计
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public int FolderUserPermissionCount(int userid)
        {
            long recordCount = 0;
            // Builds "SELECT count(*) FROM <TableName> as a WHERE a.UserId=:UserId". The parameter
            // name is the property name itself.
            string hql = string.Format("SELECT count(*) FROM {0} as a WHERE a.{1}=:{1}", TableName, _columnUserId);
            using (ISession session = new DataAccessor().OpenSession())
            {
                IQuery query = session.CreateQuery(hql);
                query.SetParameter(_columnUserId, userid);
                // An HQL count(*) comes back as a long, so it is read as long here.
                recordCount = query.UniqueResult<long>();
            }
            // The long count is narrowed to int for the return value.
            return (int)recordCount;
        }


        /// <summary>
        /// 获取目录权限信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public IList<DmsFolderUserPermissionDataEntity> GetFolderUserPermDataInfo(int userId, string folderPath)
        {
            // Each backslash gets a '/' prefix so it matches literally under the ESCAPE '/' clause
            // below; for example, a\b becomes a/\b.
            if (!string.IsNullOrEmpty(folderPath))
            {
                folderPath = folderPath.Replace(@"\", @"/\");
            }
            // The folder entity's class name serves as its HQL entity name.
            string TableFolder = typeof(DmsFolderDataEntity).Name;
            // Index {0} is the permission entity and {1} the folder entity. Indexes {2} to {15}
            // are permission properties taken from a, and {16} is FolderPath taken from folder b.
            // Each is aliased to its own name, so {2} gives "a.FolderId as FolderId".
            string hql = string.Format(@"select a.{2} as {2},a.{3} as {3},"
                                         + "a.{4} as {4},a.{5} as {5},a.{6} as {6},a.{7} as {7},"
                                         + "a.{8} as {8},a.{9} as {9},a.{10} as {10},a.{11} as {11},"
                                         + "a.{12} as {12},a.{13} as {13},a.{14} as {14},a.{15} as {15}," 
                                         +"b.{16} as {16} from {0} a ,{1} b ",
                                         TableName, TableFolder,
                                         _columnFolderId, _columnUserId, _columnPermAssignTime, _columnPermAuthorId,_columnPermCateId,
                                         _columnPermStartTime, _columnPermExpiredTime, _columnPermLastModifier, _columnPermLastModifyTime,
                                         _columnPermPermission,_columnPermPermFolders, _columnPermPermFiles, _columnPermPermFileVers, _columnPermPermFileAttachs, _columnFolderPath);
            // Joins the two entities on FolderId, keeps only the given user, and prefix-matches
            // the folder's path.
            hql += string.Format(" where a.{0}=b.{0} and a.{1}=:{1} and b.{2} like :{2}   escape '/'  order by  a.{1} asc", _columnFolderId, _columnUserId, _columnFolderPath);


            // The keys equal the property names, to match :UserId and :FolderPath. A trailing %
            // turns the path into a prefix, so a/\b becomes a/\b%. A null or empty folderPath
            // becomes just "%", which matches any non-null path.
            IDictionary parameters = new Dictionary<string, object>()
            {
                {_columnUserId,userId},
                {_columnFolderPath,string.Format("{0}%",folderPath)}
            };
            return SelectByHQL<DmsFolderUserPermissionDataEntity>(hql, parameters);

        }

        /// <summary>
        /// 根据条件判断是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // Asks the inherited SelectExecuteScalar for the FolderId value under the given
            // criteria.
            var result = SelectExecuteScalar(p => p.FolderId, new NHibernateQueryParameter { QueryExpresses = expresses });
            if (result == null)
            {
                return false;
            }
            int iResult = 0;
            // The scalar is read through its string form. A value that fails to parse leaves
            // iResult at 0 and so yields false; only a positive value counts as existing.
            int.TryParse(result.ToString(), out iResult);
            if (iResult > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取子目录有权限的信息
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <returns></returns>
        public List<int> GetChildrenFolderPermCount(int parentFolderId)
        {
            string TableFolder = typeof(DmsFolderDataEntity).Name;
            // The parent-folder property name, for example "FolderParentFolderId", is both the HQL
            // path on b and the parameter name.
            string _columnFoldeParentFolderId = P<DmsFolderDataEntity>(p => p.FolderParentFolderId);
            // Selects each distinct FolderId that has a permission row and whose folder's parent
            // is the given id.
            string hql = string.Format("select distinct a.{1} as FolderId from {0} a,{3} b where a.{1}=b.{1} and b.{2}=:{2} ",
                                        TableName, _columnFolderId, _columnFoldeParentFolderId, TableFolder);

            IDictionary parameters = new Dictionary<string, object>()
            {
                {_columnFoldeParentFolderId,parentFolderId}
            };
            SelectByHQL<IDictionary>(hql, parameters);
            List<int> list = new List<int>();
            return list;
        }

        /// <summary>
        /// 获取子目录有权限的信息
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <returns></returns>
        public List<DmsFolderUserPermissionDataEntity> GetFolderPermissions(int parentFolderId)
        {
            string TableFolder = typeof(DmsFolderDataEntity).Name;
            string _columnFoldeParentFolderId = P<DmsFolderDataEntity>(p => p.FolderParentFolderId);
            // Returns whole permission entities whose folder's direct parent is parentFolderId.
            // Deeper descendants are not matched, since only one level of parent is compared.
            string hql = string.Format("select a from {0} a,{3} b "
                                       + "where a.{1}=b.{1} and b.{2}=:{2} ",
                                            TableName, _columnFolderId,
                                            _columnFoldeParentFolderId,
                                            TableFolder
                                      );

            IDictionary parameters = new Dictionary<string, object>()
            {
                {_columnFoldeParentFolderId,parentFolderId},
            };
            // Uses the non-generic inherited SelectByHQL and copies its result into a List.
            var result = SelectByHQL(hql,parameters);

            return result.ToList();
        }

        public List<DmsFolderUserPermissionDataEntity> SelectByFolderIds(List<int> folderIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Builds an IN restriction over the FolderId projection from GetProjection, with
                // folderIds as the value list.
                var folderIdExpresses = Restrictions.In(GetProjection<DmsFolderUserPermissionDataEntity>(folder => folder.FolderId), folderIds);
                var criteria = session.CreateCriteria<DmsFolderUserPermissionDataEntity>();
                criteria.Add(folderIdExpresses);
                // The results are copied into a List before the using block disposes the session.
                return criteria.List<DmsFolderUserPermissionDataEntity>().ToList();
            }
        }
    }
}
