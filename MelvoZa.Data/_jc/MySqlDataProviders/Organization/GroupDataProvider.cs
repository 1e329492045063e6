/*
 * Data access for GroupModel organizations over NHibernate. It creates groups with a generated
 * code and ID, deletes them and their memberships with bulk HQL, updates rows keyed by IdentityId,
 * and looks groups up by id, code, name, type or membership through GroupMemberModel. Each method
 * opens and disposes its own DataAccessor session, so the only state shared between calls is the
 * two HQL parameter names set in the constructor. Create relies on Insert returning the database
 * identity and then calls Update, which is keyed by that identity. MapOrgException turns
 * duplicate-key database errors into organization-specific exceptions.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataProviders;
using NHibernate.Linq;
using System.Linq;
using MelvoZa.Data.MySqlDataProviders;
using NHibernate;
using System.Linq.Expressions;
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Dto.Org.Exceptions;
using MelvoZa.Package.Log;
using MelvoZa.Dto.Org;
using NHibernate.Exceptions;
using NHibernate.Criterion;
using System.Collections;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class GroupDataProvider : AccessBase<GroupModel>, IGroupDataProvider
    {
        protected MelvoZa.Data.MySqlDataProviders.DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// colId and colName are computed once here from property selectors. They are reused as the
        /// named-parameter placeholders in the HQL of the delete methods and the name searches.
        /// </summary>
        public GroupDataProvider(MelvoZa.Data.MySqlDataProviders.DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            colId = P(p => p.ID);
            colName = P(p => p.Name);
        }
        /// <summary>
        /// Each value appears both after ':' in the HQL text and in SetParameter, so the
        /// placeholder and the bound name always agree.
        /// </summary>
        private string colName;
        private string colId;

        #region 创建组织
        /// <summary>
        /// 创建组织
        /// </summary>
        /// <param name="model"></param>
        public void Create(GroupModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                try
                {
                    // Update opens a separate session, so the commit below covers only the work
                    // done through this session.
                    session.BeginTransaction();
                    //生成 "D" + 年月日时分秒毫秒 + 随机数 的代码
                    if (string.IsNullOrEmpty(model.Code))
                    {
                        Random rm = new Random();
                        // Next(0, 99) yields 0 to 98, and the value is appended without padding.
                        // With the 15-digit timestamp, num 7 gives a 17-character code and num 42
                        // gives an 18-character code.
                        int num = rm.Next(0, 99);
                        var tStr = DateTime.Now.ToString(@"yyMMddHHmmssfff");
                        model.Code = string.Format("D{0}{1}", tStr, num);
                    }

                    // An ID is generated only when the caller leaves it empty. The "N" format
                    // gives 32 hex digits with no hyphens.
                    if (string.IsNullOrEmpty(model.ID))
                    {
                        model.ID = Guid.NewGuid().ToString("N");
                    }
                    // The value Insert returns is taken as the row's identity. Sort is set equal
                    // to it, so a new group's default sort position is its identity value. That
                    // needs the second write through Update, which is keyed on IdentityId.
                    model.IdentityId = (int)Insert(model);
                    model.Sort = model.IdentityId;
                    Update(model);
                    session.Transaction.Commit();
                    session.Flush();
                }
                catch (GenericADOException ggex)
                {
                    // The error is logged, then rethrown through MapOrgException. Duplicate name
                    // or code violations reach callers as specific exception types, and any other
                    // ADO error is rethrown as the same exception object.
                    LogManager.Error("", ggex.Message);
                    throw MapOrgException(ggex);
                }

            }
        }
        #endregion

        #region 删除组织
        /// <summary>
        /// 删除组织
        /// </summary>
        /// <param name="groupId"></param>
        public void Delete(string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // ExecuteUpdate runs a bulk HQL delete without loading the entity and without a
                // transaction. Deleting an ID that does not exist affects no rows.
                string hql = string.Format("delete from GroupModel Where ID =:{0}", colId);
                session.CreateQuery(hql).SetParameter(colId, groupId).ExecuteUpdate();
            }
        }
        public void DeleteGroupAndGroupMember(string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Three bulk deletes run in one transaction: the group row, its membership rows,
                // then MemberFunctionModel rows whose MemberId equals the group id. If any of them
                // throws before Commit, nothing is committed.
                session.BeginTransaction();
                string hql = string.Format("delete from GroupModel Where ID =:{0}", colId);
                session.CreateQuery(hql).SetParameter(colId, groupId).ExecuteUpdate();

                string hql2 = "delete from GroupMemberModel Where GroupId =:groupId";
                session.CreateQuery(hql2).SetParameter("groupId", groupId).ExecuteUpdate();

                hql = "delete from MemberFunctionModel Where MemberId =:MemberId";
                session.CreateQuery(hql).SetParameter("MemberId", groupId).ExecuteUpdate();
                session.Transaction.Commit();
                session.Flush();
            }
        }
        #endregion

        #region 更新组织
        /// <summary>
        /// 更新组织
        /// </summary>
        /// <param name="model"></param>
        public void Update(GroupModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The key is IdentityId, not the string ID. model.IdentityId must already be set,
                // as Create does before it calls this method.
                session.Update(model, model.IdentityId);
                session.Flush();
            }
        }
        #endregion

        #region 获取所有组织
        /// <summary>
        /// 获取所有组织
        /// </summary>
        /// <returns></returns>
        public List<GroupModel> Select()
        {
            List<GroupModel> list = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Groups are returned oldest first by CreateTime.
                var criteria = session.QueryOver<GroupModel>().OrderBy(x => x.CreateTime).Asc;
                if (criteria != null)
                {
                    list = criteria.List().ToList();
                }
            }
            return list;
        }
        #endregion

        #region 根据组织名称及类型（公司或部门）获取组织
        /// <summary>
        /// 根据组织名称及类型（公司或部门）获取组织
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="type">0:公司，1部门</param>
        public GroupModel SelectByNameAndType(string name, int type)
        {
            GroupModel model = null;
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    // RowCount runs a separate count query before the fetch. SingleOrDefault
                    // throws when more than one row matches, and the catch turns that, like any
                    // other error, into null. So null means no match, several matches, or a
                    // failure.
                    var criteria = session.QueryOver<GroupModel>().Where(x => x.Name== name && x.GroupType == type);
                    if(criteria.RowCount()>0)
                    {
                        model = criteria.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }

            return model;
        }
        #endregion

        #region 根据组织Id获取组织
        /// <summary>
        /// 根据Id获取组织
        /// </summary>
        /// <param name="groupId"></param>
        public GroupModel Select(string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var criteria = session.QueryOver<GroupModel>().Where(x => x.ID == groupId);
                if (criteria != null)
                {
                    // FirstOrDefault gives null when no group has that ID.
                    return criteria.List().ToList().FirstOrDefault();
                }
            }
            return null;
        }
        #endregion 

        #region 区分出唯一键冲突的异常

        /// <summary>
        /// 区分出唯一键冲突的异常
        /// </summary>
        /// <param name="nex"></param>
        /// <returns></returns>
        public Exception MapOrgException(Exception nex)
        {
            // Only the inner exception's message is inspected, for a case-insensitive "Duplicate
            // entry". The name check runs before the code check, so if both "group_name" and
            // "group_code" appear, CodeRepeatException wins. For example, a message about key
            // "group_code" maps to CodeRepeatException. Anything else is returned unchanged, and
            // null input returns null.
            Exception rtx = nex;
            if (nex == null)
            {
                return nex;
            }
            string msg = nex.InnerException?.Message;
            if (!string.IsNullOrEmpty(msg) && msg.IndexOf("Duplicate entry", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                if (msg.IndexOf("group_name", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    rtx = new AccountReapeatException();
                }

                if (msg.IndexOf("group_code", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    rtx = new CodeRepeatException();
                }
            }
            return rtx;
        }

        #endregion 区分出唯一键冲突的异常

        #region 根据用户Ids 获取用户所在机构的名字
        /// <summary>
        /// 根据用户Ids获取用户所在机构的名字
        /// </summary>
        /// <param name="userIds"></param>
        public Dictionary<string,string> GetGroupNames(List<string> userIds)
        {
            // The given ids are matched against the group ID column. The resulting dictionary maps
            // group ID to group name.
            Dictionary<string, string> GroupNames = new Dictionary<string, string>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hqlGroup = "select distinct g.ID,g.Name from GroupModel g where g.ID in(:ID)";
                var groupList = session.CreateQuery(hqlGroup).SetParameterList("ID", userIds).List();
                // Each row of the two-column projection arrives as an object[] holding the ID at
                // index 0 and the Name at index 1.
                foreach (object[] gmode in groupList)
                {
                    GroupNames.Add(gmode[0].ToString(), gmode[1].ToString());
                }
            }
            return GroupNames;
        }
        #endregion

        public List<GroupModel> GetGroupModelByLikeName(string name)
        {
            List<GroupModel> list = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The term is lowercased and wrapped in '%' for a substring match, so name must
                // not be null because ToLower is called on it.
                var sql = "from GroupModel where Name like :"+ colName;
                var query = session.CreateQuery(sql).SetParameter(colName, string.Format("%{0}%", name.ToLower()));
      
                if (query != null)
                {
                    list = query.List<GroupModel>().ToList();
                }
            }
            return list;
        }

        public List<GroupModel> GetGroupModelByLikeName(string name, int count)
        {
            List<GroupModel> list = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                var sql = "from GroupModel where Name like :" + colName;
                var query = session.CreateQuery(sql).SetParameter(colName, string.Format("%{0}%", name.ToLower()));

                // A count of zero or less means no limit. A count of 10 returns at most 10
                // matches, and since the query has no ORDER BY their order is not specified.
                if (count > 0)
                {
                    query = query.SetFirstResult(0).SetMaxResults(count);
                }

                if (query != null)
                {
                    list = query.List<GroupModel>().ToList();
                }
            }
            return list;
        }

        public List<GroupModel> GetGroupByUserIds(List<string> userIds)
        {

            using (ISession session = new DataAccessor().OpenSession())
            {
                // Every group whose ID appears in the list is returned, matched on group ID.
                string hqlGroup = "from GroupModel u where u.ID in(:ID)";

               return  session.CreateQuery(hqlGroup).SetParameterList("ID", userIds).List<GroupModel>().ToList();


            }
        }
        /// <summary>
        /// 获得自己所加入的群组
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public IList<GroupModel> GetUserGroups(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // MemberType is fixed to 0 by string formatting, and only the member id is a bound
                // parameter. The where clause joins GroupModel to GroupMemberModel on the group
                // id.
                string hql = string.Format( "select g from GroupModel as g,GroupMemberModel as gm where g.ID=gm.GroupId and gm.MemberType={0} and gm.MemberId=:MemberId",0);
                return session.CreateQuery(hql).SetParameter("MemberId", userId)
                    .List<GroupModel>().ToList();
            }
        }

        /// <summary>
        /// 获得自己所加入的群组
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public IList<OrgBasicInfo> GetUserGroupBasicInfos(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The aliases match OrgBasicInfo property names so AliasToBean can fill them. Only
                // ID and IdentityId are populated.
                string hql = string.Format("select g.ID as ID,g.IdentityId as IdentityId from GroupModel as g,GroupMemberModel as gm where g.ID=gm.GroupId and gm.MemberType={0} and gm.MemberId=:MemberId", 0);
                return session.CreateQuery(hql).SetParameter("MemberId", userId).SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(OrgBasicInfo)))
                    .List<OrgBasicInfo>();
            }
        }

        public GroupBasicInfo GetBaseInfo(string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The aliases match GroupBasicInfo property names for AliasToBean. FirstOrDefault
                // gives null when no group has that ID.
                string hql = "select ID as ID,IdentityId as IdentityId,Code as Code,Name as Name,GroupType as GroupType  from GroupModel where ID=:groupId";
                return session.CreateQuery(hql).SetParameter("groupId", groupId).SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(GroupBasicInfo)))
                    .List<GroupBasicInfo>().FirstOrDefault();
            }
        }


        public GroupBasicInfo GetBaseInfo(int IdentityId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The same projection as above, looked up by the integer identity instead of the
                // string ID.
                string hql = "select ID as ID,IdentityId as IdentityId,Code as Code,Name as Name,GroupType as GroupType  from GroupModel where IdentityId=:identityId";
                return session.CreateQuery(hql).SetParameter("identityId", IdentityId).SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(GroupBasicInfo)))
                   .List<GroupBasicInfo>().FirstOrDefault();
            }
        }

        public GroupBasicInfo GetBaseInfoByCode(string Code)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The same projection, matched on Code. If several groups share a code, the first
                // row returned is used.
                string hql = "select ID as ID,IdentityId as IdentityId,Code as Code,Name as Name,GroupType as GroupType  from GroupModel where Code=:code";
                return session.CreateQuery(hql).SetParameter("code", Code).SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(GroupBasicInfo)))
                   .List<GroupBasicInfo>().FirstOrDefault();
            }
        }
    }
}
