/*
 * Maintains permission rows that link a member, given by type and id, to an object, given by id,
 * type and an optional sub-type. SetPermissions upserts each entry by matching those five values,
 * while SetProcessPermissions always adds new rows. The Remove methods delete rows by permission
 * id, by member id, or by object type. The constructor stores member-name strings for Criteria
 * restrictions and HQL, plus the entity name used in HQL. Member ids are compared both as a GUID
 * string and as the decimal text of a numeric id, so a user's rows are found under either form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using NHibernate.Transform;
using MelvoZa.Data.DataEntities;


namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    /// <summary>
    /// 权限关系Dao
    /// </summary>
    public class ObjectPermissionDataProvider : AccessBase<ObjectPermissionModel>
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ObjectPermissionDataProvider()
        {
            // These strings feed Restrictions.Eq in SetPermissions and the formatted HQL in
            // GetObjectPermissionEntitiesByUserId.
            ObjectIdStr = P<ObjectPermissionModel>(x => x.ObjectId);
            ObjectTypeStr = P<ObjectPermissionModel>(x => x.ObjectType);
            MemberTypeStr = P<ObjectPermissionModel>(x => x.MemberType);
            MemberIdStr = P<ObjectPermissionModel>(x => x.MemberId);
            SubObjectTypeStr = P<ObjectPermissionModel>(x => x.SubObjectType);

            // Placed after "from" in the HQL, so it has to name the mapped entity.
            tableName = "ObjectPermissionModel";
        }
        #region Private Properties
        /// <summary>
        /// 对象ID
        /// </summary>
        private string ObjectIdStr { get; }
        /// <summary>
        /// 对象类型
        /// </summary>
        private string ObjectTypeStr { get; }
        /// <summary>
        /// 成员类型
        /// </summary>
        private string MemberTypeStr { get; }
        /// <summary>
        /// 成员Id
        /// </summary>
        private string MemberIdStr { get; }
        /// <summary>
        /// 二级对象类型
        /// </summary>
        private string SubObjectTypeStr { get; }
        private string tableName { get; }
        #endregion

        #region Public Method
        /// <summary>
        /// 设置权限
        /// </summary>
        /// <param name="permissions">权限列表</param>
        public void SetPermissions(IEnumerable<ObjectPermissionModel> permissions)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var permission in permissions)
                {
                    // A fresh Criteria for each entry looks for an existing row with the same
                    // object id, object type, member type and member id.
                    var cr = session.CreateCriteria(typeof (ObjectPermissionModel));
                    cr.Add(Restrictions.Eq(this.ObjectIdStr, permission.ObjectId));
                    cr.Add(Restrictions.Eq(this.ObjectTypeStr, permission.ObjectType));
                    cr.Add(Restrictions.Eq(this.MemberTypeStr, permission.MemberType));
                    cr.Add(Restrictions.Eq(this.MemberIdStr, permission.MemberId));
                    if (permission.SubObjectType == null)
                    {
                        // A null sub-type needs IsNull, because an equality test against NULL
                        // matches no rows in SQL.
                        cr.Add(Restrictions.IsNull(this.SubObjectTypeStr));
                    }
                    else
                    {
                        cr.Add(Restrictions.Eq(this.SubObjectTypeStr, permission.SubObjectType));
                    }
                    // If several rows match, only the first is updated.
                    var model = cr.List<ObjectPermissionModel>().FirstOrDefault();

                    if (model != null)
                    {
                        // Reusing the stored PermissionId makes the update replace that row
                        // instead of adding a second one.
                        permission.PermissionId = model.PermissionId;
                        // The loaded instance is evicted before Update. Otherwise the session
                        // would hold two objects with the same identifier, which NHibernate
                        // rejects.
                        session.Evict(model);
                        session.Update(permission, model.PermissionId);
                        session.Flush();
                    }
                    else
                    {
                        // New rows get a GUID in the default format: 36 characters with hyphens,
                        // unlike the "N" form used for login records.
                        permission.PermissionId = Guid.NewGuid().ToString();
                        // The new row is written through the inherited Insert, not through the
                        // session opened above.
                        Insert(permission);
                    }
                }
            }
        }

        /// <summary>
        /// 设置流程权限
        /// </summary>
        /// <param name="permissions">权限列表</param>
        public void SetProcessPermissions(IEnumerable<ObjectPermissionModel> permissions)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var permission in permissions)
                {
                    // There is no lookup here, so passing the same entries twice stores duplicate
                    // rows under different ids.
                    permission.PermissionId = Guid.NewGuid().ToString();
                    Insert(permission);
                }
            }
        }

        /// <summary>
        /// 移除权限
        /// </summary>
        /// <param name="permissionIdList">权限Id列表</param>
        public void RemovePermissions(IEnumerable<string> permissionIdList)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                foreach (var permissionId in permissionIdList)
                {
                    // Permission ids with no row are skipped. Each row that is found is deleted
                    // and flushed on its own.
                    var entityModel = session.QueryOver<ObjectPermissionModel>().Where(u => u.PermissionId == permissionId)
                        .List().ToList().FirstOrDefault();
                    if (entityModel != null)
                    {
                        session.Delete(entityModel);
                        session.Flush();
                    }
                }
            }
        }


        /// <summary>
        /// 移除用户权限
        /// </summary>
        public void RemovePermissionsByUserId(string userguid,int userid)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // The member id may match either the GUID string or the numeric id as text (42
                // becomes "42"). Rows are removed whatever their MemberType.
                var list = session.QueryOver<ObjectPermissionModel>().Where(x =>x.MemberId == userguid||x.MemberId == userid.ToString()).List().ToList();
                foreach (var entityModel in list)
                {
                    session.Delete(entityModel);
                    session.Flush();
                }
            }
        }

        /// <summary>
        /// 根据对象类型移除权限
        /// </summary>
        public void RemovePermissionsByObjType(string objectType)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Removes every permission for that object type, whatever the member.
                var list = session.QueryOver<ObjectPermissionModel>().Where(x => x.ObjectType == objectType).List().ToList();
                foreach (var entityModel in list)
                {
                    session.Delete(entityModel);
                    session.Flush();
                }
            }
        }

        /// <summary>
        /// 根据权限类型获取权限列表
        /// </summary>
        /// <param name="objectType">权限类型</param>
        public IList<ObjectPermissionModel> GetPermissionListByObjectType(string objectType)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Returns an empty list when nothing matches.
                var list = session.QueryOver<ObjectPermissionModel>().Where(x => x.ObjectType == objectType).List();
                if (list != null)
                {
                    return list.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 获取用户权限数
        /// </summary>
        public int CetUserPermissionCount(string userguid, int userid)
        {
            int userPermissionCount = 0;
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    // Unlike RemovePermissionsByUserId, this also requires MemberType to equal
                    // "User". RowCount returns the number of matching rows.
                    userPermissionCount =
                    session.QueryOver<ObjectPermissionModel>()
                        .Where(x => x.MemberId == userguid || x.MemberId == userid.ToString())
                        .Where(x => x.MemberType == "User")
                        .RowCount();
                }
            }
            catch (Exception)
            {
            }
            // Any exception thrown while counting is caught, so the method then returns 0.
            return userPermissionCount;
        }

        /// <summary>
        /// 根据用户id获取用户权限集合
        /// </summary>
        public IList<string> GetObjectPermissionEntitiesByUserId(string userid, int id)
        {
            List<string> list = new List<string>();
            using (var session = new DataAccessor().OpenSession())
            {
                // AliasToBean sets properties by alias, so the alias ObjectType must equal the
                // PermissionEntities property name. DISTINCT returns each object type once. userid
                // is bound as a parameter, while id is formatted in as a quoted literal: 42 gives
                // a.MemberId='42'.
                var a =
                  session.CreateQuery(string.Format(
                      "select DISTINCT a.{0} as ObjectType from {1} as a where (a.{2}=:userid or a.{3}='{4}') and a.{5}='User'",
                      ObjectTypeStr, tableName,
                            MemberIdStr, MemberIdStr, id, MemberTypeStr))
                              .SetParameter("userid", userid)
                              .SetResultTransformer(Transformers.AliasToBean<PermissionEntities>())
                              .List<PermissionEntities>();
                if (a != null)
                {
                    // Flattens the projected objects into plain object-type strings.
                    foreach (var permissione in a.ToList())
                    {
                        list.Add(permissione.ObjectType);
                    }
                }
            }
            return list;
        }
        #endregion
    }

    /// <summary>
    /// 权限实体
    /// 
    /// </summary>
    [Serializable]
    public class PermissionEntities
    {
        /// <summary>
        /// The AliasToBean projection fills this property, so its name has to stay ObjectType to
        /// match the HQL alias.
        /// </summary>
        public virtual string ObjectType { get; set; }
    }
}
