/*
 * Reads team records through NHibernate in three ways: HQL built from property names resolved once
 * in the constructor, raw MySQL over dms_team and dms_teamuser, and QueryOver criteria. Membership
 * filters join a team to its Users collection. Pin state comes either from the isstick and
 * sticktime columns of the membership row or from the Sticks collection. The pinned paged list
 * takes two calls: the caller first gets ordered pinned ids from SelectStickTeamIdList, then
 * passes them to the six-argument Select, which fills the page with those teams before the others.
 * Each method that opens a session through DataAccessor disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsTeamDataProvider : AccessBase<DmsTeamDataEntity>, IDmsTeamDataProvider
    {
        protected bool _isGotColumnsOrdinal;
        protected DataProviderFactory _dataProviderFactory;

        #region 自定义查询

        /// <summary>
        /// Mapped property names resolved from lambdas in the constructor, so the HQL strings below
        /// follow the entity properties instead of spelling names out.
        /// </summary>
        string _folderIdPropertyName;
        string _teamStatusPropertyName;
        string _userIdPropertyName;
        string _userStatusPropertyName;
        string _usersPropertyName;
        string _stickssPropertyName;

        #endregion

        public MySqlDmsTeamDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // The team names come from the team entity; user id and status come from the
            // membership entity, which is the element type of the Users collection joined as
            // "user" in the queries below.
            _folderIdPropertyName = P<DmsTeamDataEntity>(e => e.FolderId);
            _teamStatusPropertyName = P<DmsTeamDataEntity>(e => e.TeamStatus);
            _userIdPropertyName = this.P<DmsTeamUserDataEntity>(e => e.UserId);
            _userStatusPropertyName = this.P<DmsTeamUserDataEntity>(e => e.UserStatus);
            _usersPropertyName = P<DmsTeamDataEntity>(e => e.Users);
            _stickssPropertyName = P<DmsTeamDataEntity>(e => e.Sticks);
        }


        public List<DmsTeamDataEntity> SelectAll(bool isSortDesc)
        {
            // Sorting happens in memory after all rows are loaded; when isSortDesc is false the
            // order is whatever SelectAll returns.
            return isSortDesc ? SelectAll().OrderByDescending(t => t.TeamId).ToList() : SelectAll().ToList();
        }

        #region 自定义查询

        /// <summary>
        /// 根据userid 的过滤 用户正常状态参与的知识空间
        /// </summary>
        /// <returns></returns>
        public List<DmsTeamDataEntity> Select(int userId, int userStatus, int teamStatus)
        {
            // It is written as a left join, but the where clause tests user columns, so teams
            // without a membership row matching userId and userStatus are dropped, as with an
            // inner join.
            string hql = "select team from " + TableName + " as team left join team." + _usersPropertyName + " as user where team." + _teamStatusPropertyName + " = :teamStatus and user." + _userStatusPropertyName + " = :userStatus and user." + _userIdPropertyName + " = :userId";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("userStatus", userStatus);
            parameters.Add("teamStatus", teamStatus);
            return SelectByHQL(hql, parameters).ToList();
        }

        /// <summary>
        /// Returns one page of the user's active teams as flat projections, plus the total count;
        /// pageIndex is 1-based, so pageIndex 3 with pageSize 10 skips 20 rows.
        /// </summary>
        public (List<DmsTeamExDataEntity>, int) Select(int userId, string orderField, bool descending, int pageIndex, int pageSize)
        {
            #region 排序字段 拼装

            // After lowering and trimming, any orderField other than these two names falls back to
            // team_createtime, so the text spliced into the ORDER BY is always one of two column
            // names.
            string sortfield = "team_createtime";

            if (orderField.ToLower().Trim() == "team_createtime")
                sortfield = "team_createtime";
            else if (orderField.ToLower().Trim() == "team_remark")
                sortfield = "team_remark";

            #endregion

            using (var session = new DataAccessor().OpenSession())
            {
                #region 拼装公共sql

                // Each alias matches a DmsTeamExDataEntity property name, because AliasToBean
                // fills the property with the same name as each column alias.
                string strsel = "t.team_id TeamId,t.team_name TeamName,t.team_createOperator TeamCreateOperator,t.team_createTime TeamCreateTime,t.team_modifyOperator TeamModifyOperator,t.team_modifyTime TeamModifyTime,t.folder_id FolderId,t.team_icon TeamIcon,t.team_iconModifyTime TeamIconModifyTime,t.team_status TeamStatus,t.team_owner TeamOwner,t.team_remark TeamRemark, tu.isstick Isstick,tu.sticktime Sticktime";
                string sortfield1 = descending ? "desc" : "asc";
                // Status 1 is required on both team and membership, and the count and page queries
                // share this clause, so the total matches the rows being paged.
                string strfrom = " from dms_team t inner join dms_teamuser tu on t.team_id=tu.team_id where  t.team_status=1 and tu.user_id=:UserId and tu.user_status=1 ";

                #endregion

                #region 获取记录总数

                string sqlCount = "select count(*) " + strfrom;
                var isquery = session.CreateSQLQuery(sqlCount).SetParameter<int>("UserId", userId);
                // count(*) comes back as a provider numeric type, which is why it is converted
                // through its string form on return.
                object ob = isquery.UniqueResult();

                #endregion

                #region 获取分页记录

                // Pinned rows sort first, newest pin first; MySQL sorts null sticktime last in
                // descending order, so unpinned rows follow and are then ordered by the chosen
                // column.
                string sql = "select " + strsel + " " + strfrom + " order by tu.isstick desc,tu.sticktime desc, t." + sortfield.ToLower().Trim() + " " + sortfield1;
                int startIndex = (pageIndex - 1) * pageSize;
                var query = session.CreateSQLQuery(sql).SetParameter<int>("UserId", userId).SetFirstResult(startIndex).SetMaxResults(pageSize);
                query.SetResultTransformer(Transformers.AliasToBean(typeof(DmsTeamExDataEntity)));
                IList<DmsTeamExDataEntity> list = query.List<DmsTeamExDataEntity>();

                #endregion

                return (list.ToList(), Convert.ToInt32(ob.ToString()));
            }

        }

        /// <summary>
        /// 获取文件夹实体知识空间信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public List<DmsTeamFolderDicDataEntity> SelectTeamFolderDicCustom(int userId, int folderId)
        {
            List<DmsTeamFolderDicDataEntity> dics = new List<DmsTeamFolderDicDataEntity>();
            // Selecting without a select clause returns each row as an object array of team,
            // membership and stick in join order, which the loop unpacks by position; the
            // parameter names reuse the property names, matching the dictionary keys.
            string hql = string.Format("from {0} as team left join team.{1} as user left join team.{2} as stick where team.{3} = :{3} and user.{4} = :{4}", TableName, _usersPropertyName, _stickssPropertyName, _folderIdPropertyName, _userIdPropertyName);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_folderIdPropertyName, folderId);
            parameters.Add(_userIdPropertyName, userId);
            var res = SelectByHQL<object[]>(hql, parameters);
            foreach (object[] item in res)
            {
                DmsTeamDataEntity team = (DmsTeamDataEntity)item[0];
                DmsTeamUserDataEntity user = (DmsTeamUserDataEntity)item[1];
                DmsStickDataEntity stick = (DmsStickDataEntity)item[2];
                var dic = new DmsTeamFolderDicDataEntity();
                dic.TeamId = team.TeamId;
                dic.UserType = user.UserType;
                dic.TeamId = team.TeamId;
                dic.TeamName = team.TeamName;
                dic.TeamCreateOperator = team.TeamCreateOperator;
                dic.TeamCreateTime = team.TeamCreateTime;
                dic.TeamModifyOperator = team.TeamModifyOperator;
                dic.TeamModifyTime = team.TeamModifyTime;
                dic.TeamIconModifyTime = team.TeamIconModifyTime;
                dic.TeamRemark = team.TeamRemark;
                if (user != null)
                {
                    dic.UserType = user.UserType;
                    dic.UserStatus = user.UserStatus;
                }
                // A stick row owned by another user leaves StickObject at its default, and a
                // StickObject string that is not an integer becomes 0.
                if (stick != null)
                {
                    if (stick.StickUserid == userId)
                    {
                        int intStick = 0;
                        if (!int.TryParse(stick.StickObject, out intStick))
                        {
                            intStick = 0;
                        }
                        dic.StickObject = intStick;
                    }
                }
                dics.Add(dic);
            }
            return dics;
        }
        #endregion

        /// <summary>
        /// 根据知识空间id查询知识空间头像
        /// </summary>
        /// <param name="teamId">The team identifier.</param>
        /// <returns>System.Byte[].</returns>
        public byte[] SelectTeamIconByTeamId(int teamId)
        {
            // Loads the whole entity by primary key and returns only its icon bytes.
            var entity = SelectByPrimaryKeys(teamId);
            return entity.TeamIcon;
        }

        /// <summary>
        /// 查询指定用户所属的知识空间
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="orderField">排序字段</param>
        /// <param name="descending">是否降序</param>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="stickTeamIdList">置顶团队id集合</param>
        public (List<DmsTeamDataEntity>, List<DmsTeamDataEntity>, int) Select(int userId, string orderField, bool descending, int pageIndex, int pageSize, List<int> stickTeamIdList)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Ids of teams where this user has an active membership (status 1); the count and
                // page queries both use this subquery.
                var userQueryOver = QueryOver.Of<DmsTeamUserDataEntity>()
                    .Where(u => u.UserStatus == 1 && u.UserId == userId).Select(u => u.TeamId);
                // The stickTeamIdList exclusion is not applied to this count, so it covers pinned
                // and unpinned teams together and serves as the total for paging across both
                // lists.
                var teamCount =
                    session.QueryOver<DmsTeamDataEntity>()
                        .Where(t => t.TeamStatus == 1)
                        .WithSubquery.WhereProperty(t => t.TeamId).In(userQueryOver).RowCount();

                //先取置顶的 再取未置顶的
                int doingTeamCount = 0;
                // Sets doingTeamCount to the number of pinned ids and returns the pinned teams
                // that fall on this page, in stickTeamIdList order.
                List<DmsTeamDataEntity> stickTeamList = SelectStickTeams(userId, pageIndex, pageSize, stickTeamIdList, out doingTeamCount);

                IQueryOver<DmsTeamDataEntity, DmsTeamDataEntity> getTeamQueryOver =
                    session.QueryOver<DmsTeamDataEntity>()
                        .Where(t => t.TeamStatus == 1)
                        .WithSubquery.WhereProperty(t => t.TeamId).In(userQueryOver);

                //非头部置顶的知识空间列表
                if (stickTeamIdList.Count > 0)
                {
                    // Pinned teams are left out here so they do not show up a second time in the
                    // normal list.
                    getTeamQueryOver = getTeamQueryOver.And(t => !t.TeamId.IsIn(stickTeamIdList));
                }



                int startIndex = 0;
                int toTakeTeamCount = 0;
                // SelectStickTeams returns at most pageSize teams, so the else branch runs only
                // for pages with no pinned teams. With 3 pinned ids and pageSize 10, page 1 holds
                // 3 pinned teams plus normal rows 0..6. Page 2 starts at 10 - 3 = 7 and takes 10,
                // continuing without a gap.
                if (stickTeamList.Count > 0 && stickTeamList.Count <= pageSize)
                {
                    startIndex = 0;
                    toTakeTeamCount = pageSize - stickTeamList.Count;
                }
                else
                {
                    startIndex = (pageIndex - 1) * pageSize - doingTeamCount;
                    toTakeTeamCount = pageSize;
                }


                #region 排序字段 拼装

                // Defaults to TeamName, unlike the SQL Select above, which defaults to
                // team_createtime.
                Expression<Func<DmsTeamDataEntity, object>> orderPro = t => t.TeamName;

                if (orderField.ToLower().Trim() == "team_createtime")
                    orderPro = t => t.TeamCreateTime;
                else if (orderField.ToLower().Trim() == "team_remark")
                    orderPro = t => t.TeamRemark;

                #endregion

                if (descending)
                {
                    getTeamQueryOver = getTeamQueryOver.OrderBy(orderPro).Desc;
                }
                else
                {
                    getTeamQueryOver = getTeamQueryOver.OrderBy(orderPro).Asc;
                }


                // Skip and Take become the offset and limit of the query, so only this page's rows
                // are loaded.
                var normalTeamList = getTeamQueryOver.Skip(startIndex).Take(toTakeTeamCount).List().ToList();

                return (stickTeamList, normalTeamList, teamCount);
            }
        }

        /// <summary>
        /// 查询指定用户所属的知识空间，只取置顶的知识空间
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="stickTeamIdList">置顶团队id集合</param>
        /// <param name="teamCount">置顶团队总数</param>
        public List<DmsTeamDataEntity> SelectStickTeams(int userId, int pageIndex, int pageSize, List<int> stickTeamIdList, out int teamCount)
        {
            List<DmsTeamDataEntity> stickTeams = new List<DmsTeamDataEntity>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                teamCount = stickTeamIdList.Count;
                // Pages the id list in memory with a 1-based pageIndex: 5 ids, page 2 of size 2
                // gives ids at positions 2 and 3.
                int startIndex = (pageIndex - 1) * pageSize;
                var pageStickTeamIdList = stickTeamIdList.Skip(startIndex).Take(pageSize).ToArray();
                if (pageStickTeamIdList.Length > 0)
                {
                    // One IN query loads the page's teams in database order, and the loop
                    // re-orders them to follow the id list, which carries the pin order.
                    var stickTeams1 = session.QueryOver<DmsTeamDataEntity>()
                        .Where(t => t.TeamId.IsIn(pageStickTeamIdList)).List().ToList();
                    foreach (var teamId in pageStickTeamIdList)
                    {
                        stickTeams.Add(stickTeams1.Find(t => t.TeamId == teamId));
                    }
                }


                return stickTeams;
            }
        }



        /// <summary>
        /// 根据用户编号，获取该用户的置顶知识空间列表
        /// </summary>
        /// <param name="userId">用户ID</param>
        public List<int> SelectStickTeamIdList(int userId)
        {
            // These null locals only serve as targets for QueryOver's alias lambdas.
            DmsTeamDataEntity teamAlias = null;
            DmsTeamUserDataEntity userAlias = null;
            DmsStickDataEntity stickAlias = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The inner joins keep only active teams that have both an active membership for
                // the user and a stick row owned by that user. Pins are read from the Sticks
                // collection here, not from the isstick column, and sorted newest stick first.
                var stickTeamIdList = session.QueryOver(() => teamAlias).Inner.JoinAlias(() => teamAlias.Users, () => userAlias)
                    .Inner.JoinAlias(() => teamAlias.Sticks, () => stickAlias)
                    .Where(() => teamAlias.TeamStatus == 1)
                    .And(() => userAlias.UserStatus == 1 && userAlias.UserId == userId)
                    .And(() => stickAlias.StickUserid == userId)
                    .OrderBy(() => stickAlias.StickCreatetime).Desc
                    .Select(t => t.TeamId).List<int>();

                return stickTeamIdList.ToList();
            }
        }



        /// <summary>
        ///查询初始随机生成知识空间共享文件夹
        /// </summary>
        /// <param name="folderSize">The folder size.</param>
        public List<int> SelectTeamFolderIds(long folderSize)
        {
            string dmsFolderDataEntity = typeof(DmsFolderDataEntity).Name;
            string pFolderId = P<DmsTeamDataEntity>(d => d.FolderId);

            string pFolderCreateTime = P<DmsTeamDataEntity>(d => d.TeamCreateTime);

            string pFolderModifyTime = P<DmsTeamDataEntity>(d => d.TeamModifyTime);

            string pFolderMaxFolderSize = P<DmsFolderDataEntity>(d => d.FolderMaxFolderSize);

            string pIsDeleted = P<DmsFolderDataEntity>(d => d.IsDeleted);

            // Returns folder ids of teams whose folder is not deleted and which either were never
            // modified (create time equals modify time) or whose folder's maximum size equals
            // folderSize, written into the HQL as a number. The folder id is selected twice, so
            // each row comes back as an array; the loop reads element 0 and drops values that do
            // not parse as int.
            string hql = string.Format(
@"select distinct A.{0},A.{0} from {1} A,{2} B where A.{0}=B.{0} and (A.{3}=A.{4} or B.{5}={6}) and B.{7}=0 ",
pFolderId, TableName, dmsFolderDataEntity, pFolderCreateTime, pFolderModifyTime, pFolderMaxFolderSize, folderSize, pIsDeleted);

            var ids = SelectCustomByHQL(hql, null);
            List<int> folderIds = new List<int>();
            foreach (var id in ids)
            {
                int intId = 0;
                if (int.TryParse(id[0].ToString(), out intId))
                {
                    folderIds.Add(intId);
                }
            }

            return folderIds;
        }

    }
}
