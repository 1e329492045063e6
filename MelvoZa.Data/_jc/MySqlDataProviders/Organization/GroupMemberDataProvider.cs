/*
 * Reads and writes group-membership rows (GroupMemberModel), each linking a member id and member
 * type to a group id. The constructor stores three property-name strings that the string-formatted
 * HQL below uses both as property names and as named-parameter names. Every public method except
 * one opens its own session through DataAccessor and disposes it before returning. The exception
 * is the Delete overload that receives an ISession, which runs inside the caller's unit of work.
 * Reads return either membership rows or, through joins with GroupModel and UserModel, UserModel
 * objects filled from five projected user columns.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using System.Linq;
using NHibernate.Transform;


namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class GroupMemberDataProvider : AccessBase<GroupMemberModel>
    {
        public GroupMemberDataProvider()
        {
            // The values stored here are spliced into HQL text later. For example, "GroupId =:{0}"
            // becomes a clause whose parameter is bound by the same string in SetParameter, so the
            // field and the binding must stay in step.
            colMemberId = this.P(P => P.MemberId);
            colMemberType = this.P(p => p.MemberType);
            colGroupId = this.P(p => p.GroupId);
        }

        #region 列名

        private string colMemberId;
        private string colMemberType;
        private string colGroupId;

        #endregion
        #region 增删改查
        #region----添加---

        /// <summary>
        /// 创建组成员
        /// </summary>
        /// <param name="model"></param>
        public void Create(GroupMemberModel model)
        {
            // The value returned by Insert is cast to int and written back, so the caller's model
            // carries its new ID after this call.
            model.ID = (int)Insert(model);
        }
        /// <summary>
        /// 批量添加组成员
        /// </summary>
        /// <param name="models"></param>
        /// <returns>返回已添加过的成员</returns>
        public List<GroupMemberModel> Create(List<GroupMemberModel> models)
        {
            // Collects the submitted items whose MemberId and MemberType pair had no row in the
            // group before this call.
            List<GroupMemberModel> existsMember = new List<GroupMemberModel>();
            List<string> memberIds = new List<string>();
            foreach (var item in models)
            {
                memberIds.Add(item.MemberId);
            }
            using (ISession session = new DataAccessor().OpenSession())
            {
                using (session.BeginTransaction())
                {
                    // The group id comes from the first item only. The list must therefore be
                    // non-empty (models[0] throws otherwise), and every item is treated as
                    // belonging to that one group.
                    string oldHQL = "select a from GroupMemberModel a Where a.MemberId in(:ids) and a.GroupId=:groupId";
                    // The existing rows are read before the delete so that the loop below can
                    // still compare against them.
                    var oldEntities = session.CreateQuery(oldHQL)
                       .SetParameterList("ids", memberIds)
                       .SetParameter("groupId", models[0].GroupId)
                       .List<GroupMemberModel>();

                    // Removes every current row for these member ids in the group, whatever their
                    // type, so the Save loop cannot create duplicates. Example: "u1" stored as
                    // type 0 and resubmitted as type 1 loses its old row, is saved as type 1, and
                    // is returned because no old row had type 1.
                    string hql = "delete from GroupMemberModel Where MemberId in(:ids) and GroupId=:groupId";
                    session.CreateQuery(hql)
                        .SetParameterList("ids", memberIds)
                        .SetParameter("groupId", models[0].GroupId)
                        .ExecuteUpdate();
                    foreach (var item in models)
                    {
                        // An item is treated as already present only when an old row matches both
                        // its MemberId and its MemberType.
                        if (oldEntities.Where(x => x.MemberId == item.MemberId && x.MemberType == item.MemberType).Count() <= 0)
                        {
                            existsMember.Add(item);
                        }
                        // Every item is saved, whether new or already present. Afterwards the
                        // group holds exactly the submitted rows for these member ids.
                        session.Save(item);
                    }
                    // The delete and all saves become permanent together here. If anything throws
                    // earlier, the transaction is disposed without a commit.
                    session.Transaction.Commit();
                    session.Flush();
                }
            }
            return existsMember;
        }

        #endregion

        #region  ----删除---

        /// <summary>
        /// 批量删除组下成员
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="memberIds"></param>
        public void Delete(List<string> memberIds, string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                using (session.BeginTransaction())
                {
                    // Deletes only within one group. The member id list is bound as an IN list, so
                    // members with the same ids in other groups are kept.
                    string hql = "delete from GroupMemberModel Where MemberId in(:ids) and GroupId=:GroupId";
                    session.CreateQuery(hql)
                        .SetParameterList("ids", memberIds)
                        .SetParameter("GroupId", groupId)
                        .ExecuteUpdate();
                    session.Transaction.Commit();
                    session.Flush();
                }
            }
        }
        /// <summary>
        /// Removes the member's rows of the given type from every group, using the caller's session
        /// and transaction. It returns the number of rows deleted, or 0 without touching the
        /// database when the session is null or memberId is empty.
        /// </summary>
        public int Delete(string memberId, MemberType memberType, ISession session)
        {
            if (session == null || string.IsNullOrEmpty(memberId))
            {
                return 0;
            }

            // Builds "delete from <TableName> where MemberId=:MemberId and
            // MemberType=:MemberType", so each parameter name equals the property it filters.
            string hql = string.Format(@"delete from {0} where {1}=:{1} and {2}=:{2}", TableName, colMemberId, colMemberType);
            return session.CreateQuery(hql)
                .SetParameter(colMemberId, memberId)
                .SetParameter(colMemberType, memberType)
                .ExecuteUpdate();
        }

        /// <summary>
        /// 按条件删除组下成员
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="memberId"></param>
        /// <param name="type"></param>
        public void Delete(string groupId, string memberId, MemberType type)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // All three conditions must match, so only that one member of that type is removed
                // from the group. The bulk delete runs as soon as ExecuteUpdate is called.
                string hql = string.Format("delete from GroupMemberModel Where GroupId =:{0} and MemberId=:{1} and MemberType=:{2}", colGroupId, colMemberId, colMemberType);
                session.CreateQuery(hql).SetParameter(colGroupId,groupId).SetParameter(colMemberId,memberId).SetParameter(colMemberType,type).ExecuteUpdate();
            }
        }
        /// <summary>
        /// 删除组下所有成员
        /// </summary>
        /// <param name="groupId"></param>
        public void Delete(string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Removes every membership row of the group, whatever the member type.
                string hql = string.Format("delete from GroupMemberModel Where GroupId =:{0}", colGroupId);
                session.CreateQuery(hql).SetParameter(colGroupId, groupId).ExecuteUpdate();
            }
        }
        #endregion

        #region ---查询----

        /// <summary>
        /// 根据组ID获取组下成员ID
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public List<GroupMemberModel> Select(string groupId)
        {
            List<GroupMemberModel> model = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Returns all membership rows of the group in the order the database yields them.
                var query = session.QueryOver<GroupMemberModel>().Where(x => x.GroupId == groupId);
                if (query != null)
                {
                    model = query.List().ToList();
                }
            }
            return model;
        }
        /// <summary>
        /// 根据组Id查询组下成员ID
        /// </summary>
        /// <param name="groupid"></param>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public List<GroupMemberModel> SelectPageByGroupId(string groupid, int pageSize, int pageIndex, out int totalCount)
        {
            List<GroupMemberModel> model = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The count runs first so that totalCount is always set. When it is 0, no page
                // query runs and the method returns null rather than an empty list.
                var query = session.CreateQuery("select count(*) from GroupMemberModel where GroupId =:" + colGroupId);
                query.SetParameter(colGroupId, groupid);
                totalCount = (int)query.UniqueResult<long>();
                if (totalCount > 0)
                {
                    // pageIndex is 1-based. For example, pageSize 20 and pageIndex 3 skip 40 rows
                    // and take the next 20.
                    var pageQuery = session.QueryOver<GroupMemberModel>().Where(x => x.GroupId == groupid).Skip(pageSize * (pageIndex - 1)).Take(pageSize);
                    if (pageQuery != null)
                    {
                        model = pageQuery.List().ToList();
                    }
                }
            }
            return model;
        }

        /// <summary>
        /// 根据成员ID和成员类型查询组成员
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<GroupMemberModel> Select(string memberId, MemberType type)
        {
            List<GroupMemberModel> model = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // MemberType is stored as an int, so the enum is cast before the comparison.
                var query = session.QueryOver<GroupMemberModel>().Where(x => x.MemberId == memberId && x.MemberType == (int)type);
                if (query != null)
                {
                    model = query.List().ToList();
                }
            }
            return model;
        }
        public List<GroupMemberModel> GetModelByGtoupIdAndMemberId(string groupId, string memberId, int memberType)
        {
            List<GroupMemberModel> model = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Matches on group, member and type together, so the list normally holds zero or
                // one row per stored combination.
                var query = session.QueryOver<GroupMemberModel>().Where(x => x.GroupId == groupId && x.MemberId == memberId && x.MemberType == memberType);
                if (query != null)
                {

                    model = query.List().ToList();
                }
            }
            return model;
        }
        public List<UserModel> GetUserByGroupId(string groupId,out int totalCount)
        {
            List<UserModel> list = new List<UserModel>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Joins group, membership and user through where-clause conditions. It keeps users
                // whose Status is not 1 and whose Role is 0, and sorts by Sort and then Name.
                // totalCount is the number of rows returned, because there is no paging.
                string hql = string.Format("select userModel.ID,userModel.Account,userModel.Name,userModel.Email,userModel.Telephone from GroupModel as groupModel,GroupMemberModel as groupMember,UserModel as userModel where groupModel.ID = :{0} and groupModel.ID=groupMember.GroupId and groupMember.MemberId=userModel.ID and userModel.Status<>1 and userModel.Role=0 order by userModel.Sort asc,userModel.Name asc",colGroupId);
                var query = session.CreateQuery(hql).SetParameter(colGroupId,groupId).List();
                totalCount = query.Count;
                foreach (var array in query)
                {
                   UserModel userModel = new UserModel();
                    // Each result row is an object[] in select order: ID, Account, Name, Email,
                    // Telephone. A null column becomes an empty string rather than null.
                    userModel.ID = ((object[])(array))[0] == null ? "" : ((object[])(array))[0].ToString();
                    userModel.Account = ((object[])(array))[1] == null ? "" : ((object[])(array))[1].ToString();
                    userModel.Name = ((object[])(array))[2] == null ? "" : ((object[])(array))[2].ToString();
                    userModel.Email = ((object[])(array))[3] == null ? "" : ((object[])(array))[3].ToString();
                    userModel.Telephone = ((object[])(array))[4] == null ? "" : ((object[])(array))[4].ToString();
                    list.Add(userModel);

                }
            }
            return list;
        }
        /// <summary>
        /// 根据组ID查询该组成员
        /// </summary>
        /// <param name="groupId">组ID</param>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页数据条数</param>
        /// <param name="totalCount">总数</param>
        /// <returns></returns>
        public List<UserModel> GetUsersByGroupId(string groupId, int pageIndex, int pageSize, bool desc, out int totalCount)
        {
            List<UserModel> model = new List<UserModel>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Converts the 1-based page into a row offset. For example, pageIndex 2 with
                // pageSize 10 starts at row 10.
                int page = (pageIndex - 1) * pageSize;
                var cstr = string.Format("select count(*) from GroupModel as groupModel,GroupMemberModel as groupMember,UserModel as userModel where groupModel.ID = :{0} and groupModel.ID=groupMember.GroupId and groupMember.MemberId=userModel.ID and userModel.Status<>1 and userModel.Role=0",colGroupId);
                var cquery = session.CreateQuery(cstr).SetParameter(colGroupId , groupId);
                // The count repeats the join and filters without ordering or paging. totalCount
                // therefore covers all matches, while the returned list holds only one page.
                totalCount = (int)cquery.UniqueResult<long>();
                string hql = string.Format("select userModel.ID,userModel.Account,userModel.Name,userModel.Email,userModel.Telephone from GroupModel as groupModel,GroupMemberModel as groupMember,UserModel as userModel where groupModel.ID = :{0} and groupModel.ID=groupMember.GroupId and groupMember.MemberId=userModel.ID and userModel.Status<>1 and userModel.Role=0 order by userModel.Sort asc, userModel.Name asc",colGroupId);
                var query = session.CreateQuery(hql).SetParameter(colGroupId,groupId).SetFirstResult(page).SetMaxResults(pageSize).List();
                foreach (var array in query)
                {
                    UserModel userModel = new UserModel();
                    userModel.ID = ((object[])(array))[0] == null ? "" : ((object[])(array))[0].ToString();
                    userModel.Account = ((object[])(array))[1] == null ? "" : ((object[])(array))[1].ToString();
                    userModel.Name = ((object[])(array))[2] == null ? "" : ((object[])(array))[2].ToString();
                    userModel.Email = ((object[])(array))[3] == null ? "" : ((object[])(array))[3].ToString();
                    userModel.Telephone = ((object[])(array))[4] == null ? "" : ((object[])(array))[4].ToString();
                    model.Add(userModel);
                }
            }
            return model;
        }
        /// <summary>
        /// 按照用户名搜索，根据组ID查询该组成员
        /// </summary>
        /// <param name="groupId">组ID</param>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页数据条数</param>
        /// <param name="totalCount">总数</param>
        /// <returns></returns>
        public List<UserModel> GetUserByGroupIdAndName(string groupId, string userName, int pageIndex, int pageSize, bool desc, out int totalCount)
        {

            List<UserModel> model = new List<UserModel>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                int page = (pageIndex - 1) * pageSize;
                var cstr = string.Format("select count(*) from GroupModel as groupModel,GroupMemberModel as groupMember,UserModel as userModel where groupModel.ID = :{0} and groupModel.ID=groupMember.GroupId and groupMember.MemberId=userModel.ID "
                                      + " and (userModel.Name like :{1} or userModel.Account like :{2})"
                                      + " and userModel.Status<>1 and userModel.Role=0",colGroupId,"userName","userAccount");
                // The search text is lowercased and wrapped in %. For example, "Li" becomes
                // "%li%". The same value is bound to both parameters, so a match in either Name or
                // Account qualifies. A null userName throws at ToLower.
                var cquery = session.CreateQuery(cstr).SetParameter(colGroupId,groupId).SetParameter("userName",string.Format("%{0}%", userName.ToLower())).SetParameter("userAccount",string.Format("%{0}%", userName.ToLower()));
                totalCount = (int)cquery.UniqueResult<long>();
                string hql = string.Format("select userModel.ID,userModel.Account,userModel.Name,userModel.Email,userModel.Telephone from GroupModel as groupModel,GroupMemberModel as groupMember,UserModel as userModel where groupModel.ID = :{0} and groupModel.ID=groupMember.GroupId and groupMember.MemberId=userModel.ID "
                                      + " and (userModel.Name like :{1} or userModel.Account like :{2})"
                                      + " and userModel.Status<>1 and userModel.Role=0 order by userModel.Sort asc,userModel.Name asc",colGroupId,"userName","userAccount");
                // Uses the same filters as the count query above, plus ordering and paging, so the
                // page and totalCount describe the same set of users.
                var query = session.CreateQuery(hql).SetParameter(colGroupId,groupId).SetParameter("userName",string.Format("%{0}%", userName.ToLower())).SetParameter("userAccount",string.Format("%{0}%", userName.ToLower())).SetFirstResult(page).SetMaxResults(pageSize).List();
                foreach (var array in query)
                {
                    UserModel userModel = new UserModel();
                    userModel.ID = ((object[])(array))[0] == null ? "" : ((object[])(array))[0].ToString();
                    userModel.Account = ((object[])(array))[1] == null ? "" : ((object[])(array))[1].ToString();
                    userModel.Name = ((object[])(array))[2] == null ? "" : ((object[])(array))[2].ToString();
                    userModel.Email = ((object[])(array))[3] == null ? "" : ((object[])(array))[3].ToString();
                    userModel.Telephone = ((object[])(array))[4] == null ? "" : ((object[])(array))[4].ToString();
                    model.Add(userModel);
                }
            }
            return model;
        }
        /// <summary>
        /// 根据组ID和组成员ID查询成员总数
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public int GetGroupMemberByMenberIdinGroupId(string userId, string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Counts rows linking the user to the group for any member type. A result of 0
                // means not a member, and a result above 1 means several types are stored.
                string hql = "select count(*) from GroupMemberModel  Where MemberId =:userId and GroupId =:groupId";
                var query = session.CreateQuery(hql);
                query.SetParameter("userId", userId).SetParameter("groupId", groupId);
                var count =query.UniqueResult<long>();
                return (int)count;
            }
        }
        /// <summary>
        /// 根据传的值判断userid是否该groupIds列表的成员（只能班级，内勤机要部门,调用后请先判断userid是否该本人）
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupIds"></param>
        /// <returns></returns>
        public bool ExistUser(string userId,List<string> groupIds)
        {

            using (ISession session = new DataAccessor().OpenSession())
            {
                // Only rows with MemberType 0 are counted. The result is true when the user
                // belongs to at least one of the listed groups.
                string hql = "select count(*) from GroupMemberModel  Where MemberId =:userId and MemberType=:MemberType" +
                    "  and GroupId in(:GroupId)";
                var query = session.CreateQuery(hql);
                query.SetParameter("userId", userId).SetParameter("MemberType",0).SetParameterList("GroupId",groupIds);
                var count = query.UniqueResult<long>();
                return (int)count > 0;
            }
        }
        #endregion

        #endregion
    }
}
