/*
 * Reads and writes organization positions through NHibernate sessions, keeping each position's
 * PositionPath (identity ids between backslashes from the root down, such as "\5\12\") in step
 * with its parent and its department. Subtree work is prefix matching on that path with LIKE and
 * the '/' escape character, so on databases other than MySQL each backslash in the pattern is
 * first prefixed with '/'. Create, Update and Delete each run their writes in one transaction, and
 * Create and Update turn a duplicate position code error into CodeEqualsNameException. Lookups
 * such as Select open their own session, so a write method reads its inputs before its transaction
 * begins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using System.Runtime.InteropServices;
using MelvoZa.Package.DataAccess;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using MelvoZa.Dto;
using System.Data;
using MelvoZa.Data.DataProviders;
using MelvoZa.Dto.Org.Exceptions;
using MelvoZa.Package.Log;
using System.Transactions;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    /// <summary>
    /// Holds no per-call data. Its fields are name strings computed once in the constructor, so one
    /// instance can serve many calls.
    /// </summary>
    public class PositionDataProvider : AccessBase<PositionModel>
    {
        /// <summary>
        /// Short entity names placed in the from, update and delete clauses of the HQL below.
        /// </summary>
        string tableName = typeof(PositionModel).Name;
        string _deptTable = typeof(DepartmentModel).Name;

        /// <summary>
        /// Position property name strings, set in the constructor. Much of the HQL below uses each
        /// one both as the property name and as the name of its bound parameter.
        /// </summary>
        string Code;
        string CreateTime;
        string DepartmentPath;
        string DeptId;
        string EnableTime;
        string ExpirationTime;
        string ID;
        string IdentityId;
        string LevelId;
        string Name;
        string ParentDeptId;
        string ParentId;
        string PositionPath;
        string PositionType;
        string Remark;
        string Sort;
        string ThirdPartId;

        /// <summary>
        /// Department property name strings. Update's department path rewrite reads _deptPath and
        /// _masterPositionId.
        /// </summary>
        string _deptPath;
        string _deptParent;
        string _deptParentIdentityid;
        string _deptId;
        string _masterPositionId;

        public PositionDataProvider()
        {
            Code = P(x => x.Code);
            CreateTime = P(x => x.CreateTime);
            DepartmentPath = P(x=>x.DepartmentPath);
            DeptId = P(x => x.DeptId);
            EnableTime = P(x => x.EnableTime);
            ExpirationTime = P(x => x.ExpirationTime);
            ID = P(x => x.ID);
            IdentityId = P(x => x.IdentityId);
            LevelId = P(x => x.LevelId);
            Name = P(x => x.Name);
            ParentDeptId = P(x => x.ParentDeptId);
            ParentId = P(x => x.ParentId);
            PositionPath = P(x => x.PositionPath);
            PositionType = P(x => x.PositionType);
            Remark = P(x => x.Remark);
            Sort = P(x => x.Sort);
            ThirdPartId = P(x => x.ThirdPartId);

            _deptPath = P<DepartmentModel>(x => x.DeptPath);
            _deptParent = P<DepartmentModel>(x => x.ParentId);
            _deptParentIdentityid = P<DepartmentModel>(x => x.ParentIdentityId);
            _deptId = P<DepartmentModel>(x => x.ID);
            _masterPositionId = P<DepartmentModel>(x => x.MasterPositionId);
        }
        /// <summary>
        /// Inserts a position in two writes. Save assigns the identity id, and then the path, sort
        /// and department fields that depend on it are filled in and written with Update before the
        /// commit. For example, a new root saved with identity 5 gets PositionPath "\5\", and a
        /// child with identity 12 under it gets "\5\12\".
        /// </summary>
        public void Create(MelvoZa.Data.DataEntities.PositionModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                try
                {
                    // The parent is read in its own session before the transaction. A ParentId
                    // that matches no row yields null, which makes the new position a root.
                    PositionModel parent = Select(model.ParentId);

                    session.BeginTransaction();
                    try
                    {
                        if (string.IsNullOrEmpty(model.ID))
                        {
                            model.ID = Guid.NewGuid().ToString("N");
                        }

                        if (string.IsNullOrEmpty(model.Code))
                        {
                            // Random.Next(0, 99) yields 0 to 98, so a generated code is "P", then
                            // fifteen timestamp digits down to milliseconds, then one or two
                            // digits.
                            int seed = new Random().Next(0, 99);
                            string dateTimeFlag = DateTime.Now.ToString("yyMMddHHmmssfff");
                            model.Code = string.Format("P{0}{1}", dateTimeFlag, seed);
                        }

                        // A PositionType of zero counts as unset and defaults to a department
                        // position.
                        if (model.PositionType == 0)
                        {
                            model.PositionType = (int)OrgType.DepartmentPosition;
                        }

                        // Save returns the generated key. PositionPath and the Sort default both
                        // need it, which is why the row is written a second time below.
                        model.IdentityId = (int)session.Save(model);

                        // A negative Sort is replaced by the identity id, so such positions sort
                        // in creation order.
                        if (model.Sort < 0)
                        {
                            model.Sort = model.IdentityId;
                        }

                        model.CreateTime = DateTime.Now;
                        if (parent == null)
                        {
                            model.PositionPath = string.Format("\\{0}\\", model.IdentityId);
                        }
                        else
                        {
                            model.PositionPath = string.Format("{0}{1}\\", parent.PositionPath, model.IdentityId);
                        }
                        // A child position takes its parent's department, and a missing department
                        // aborts with DepartmentNotFoundException. A root position keeps its own.
                        if (parent != null)
                        {
                            DepartmentModel deptModel = session.QueryOver<DepartmentModel>().Where(x => x.ID == parent.DeptId).List().FirstOrDefault();

                            if (deptModel != null)
                            {
                                model.ParentDeptId = deptModel.ID;
                                model.DepartmentPath = deptModel.DeptPath;
                            }
                            else
                            {
                                throw new DepartmentNotFoundException();
                            }
                            model.DeptId = parent.DeptId;
                        }

                        // Writes the path, time and department fields set after Save. The commit
                        // then makes the insert and this update permanent together.
                        session.Update(model, model.IdentityId);
                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception e)
                    {
                        // Any failure inside the transaction rolls back the insert and is
                        // rethrown, so no row without a path is left behind. This includes
                        // DepartmentNotFoundException.
                        session.Transaction.Rollback();
                        throw e;
                    }
                }
                catch (NHibernate.Exceptions.GenericADOException ex)
                {
                    // A GenericADOException becomes CodeEqualsNameException only when its inner
                    // message mentions both a duplicate entry and position_code. Every other
                    // exception is rethrown unchanged.
                    Exception nex = ex;
                    string msg = ex.InnerException.Message;
                    if (!string.IsNullOrEmpty(msg))
                    {
                        if (msg.IndexOf("Duplicate entry", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (msg.IndexOf("position_code", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                nex = new CodeEqualsNameException();
                            }
                        }
                    }
                    throw nex;
                }
            }
        }
        /// <summary>
        /// 用户是否在职位内
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="positionId"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        public bool IsUserInPosition(string userId, string positionId, bool recursive)
        {
            // Counts the rows that link the user to the position, or with recursive set, to the
            // position or any position below it. It returns true for a count above zero. The
            // position must exist; otherwise a plain Exception is thrown before any count is run.
            using (ISession session = new DataAccessor().OpenSession())
            {
                MelvoZa.Data.DataEntities.PositionModel position = session.QueryOver<PositionModel>().Where(x => x.ID == positionId).SingleOrDefault();
                if (position == null)
                {
                    throw new Exception("Department not found");
                }

                Type t = typeof(MelvoZa.Data.DataEntities.UserPositionModel);
                Type pt = typeof(PositionModel);

                string uid = P<UserModel>(x => x.ID);
                string pid = P<PositionModel>(x => x.ID);
                string path = P<PositionModel>(x => x.PositionPath);
                
                string upPositionId = P<UserPositionModel>(x => x.PositionId);
                string upUserId = P<UserPositionModel>(x => x.UserId);

                // Joins the user-position link B to the position C by position id. The full type
                // names head the from clause, and the property names double as parameter names.
                string hql = string.Format("select count(*) from {0} B,{1} C where  C.{2}=B.{3} and B.{4}=:{5} ", t, pt, pid, upPositionId, upUserId, upUserId);

                if (recursive)
                {
                    // Recursive mode matches every path that starts with the target's path. A
                    // target at "\5\" therefore also counts users linked to "\5\12\" and to "\5\"
                    // itself.
                    hql += " and C." + path + " like :" + path + " escape '/' ";
                }
                else
                {
                    hql += " and C." + pid + " =:" + pid + " ";
                }

                IQuery q = session.CreateQuery(hql).SetParameter(upUserId, userId);
                
                if (recursive)
                {
                    q.SetParameter(path, position.PositionPath + "%");   
                }
                else
                {
                    q.SetParameter(pid, position.ID ?? "");
                }
                // count(*) comes back as a long and is narrowed to int.
                int result = Convert.ToInt32(q.UniqueResult<long>());

                return result > 0 ? true : false;
            }
        }
        /// <summary>
        /// 用户是否在职位内
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="userIds"></param>
        /// <param name="names"></param>
        /// <returns></returns>
        public bool IsUserInPosition(string positionId, List<string> userIds, out List<string> names)
        {
            // Returns true only when the number of link rows found equals the number of ids asked
            // for. Otherwise names receives the Name of each id that has no link. For example, ids
            // [a, b] with a link for a only give counts 1 and 2, so false is returned and names
            // holds b's name.
            bool flag = false;
            names = new List<string>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select UserId from UserPositionModel where PositionId=:PositionId and UserId in(:UserId)";

                List<string> exitsUserId = session.CreateQuery(hql).SetParameter("PositionId", positionId).SetParameterList("UserId", userIds).List<string>().ToList();
                if (exitsUserId.Count == userIds.Count)
                {
                    flag = true;
                    return flag;
                }
                else
                {
                    // Except keeps the ids with no link row, without repeats, and their names are
                    // fetched in one query.
                    IEnumerable<string> list = userIds.Except(exitsUserId);
                    hql = "select Name from UserModel where ID in(:ID)";
                    names = session.CreateQuery(hql).SetParameterList("ID", list).List<string>().ToList();
                }
            }
            return flag;
        }

        /// <summary>
        /// Moves or edits a position in one transaction. It rebuilds the position's own path from
        /// its new parent and rewrites the paths of its descendants and of the departments headed
        /// inside its subtree by text replacement. Then it writes the position itself. The model
        /// must carry the existing ID and IdentityId of a stored position.
        /// </summary>
        public void Update(MelvoZa.Data.DataEntities.PositionModel model)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                bool needfixDeptPath = false;

                try
                {
                    // The stored row and the new parent are each read in their own session before
                    // the transaction. The checks below therefore compare against the old path and
                    // the old ParentId.
                    PositionModel oldModel = Select(model.ID);
                    PositionModel newParentModel = Select(model.ParentId);

                    session.BeginTransaction();
                    try
                    {
                        if (newParentModel == null)
                        {
                            // A move to the root rebuilds the path from the position's own
                            // identity id, so identity 12 becomes "\12\".
                            model.PositionPath = string.Format("\\{0}\\", model.IdentityId);
                        }
                        else
                        {
                            // Blocks a move under the position itself or one of its descendants.
                            // For example, old path "\5\12\" is contained in new parent path
                            // "\5\12\30\", so PositionCanNotChildException is thrown and the
                            // transaction rolls back.
                            if (newParentModel.PositionPath.Contains(oldModel.PositionPath))
                            {
                                throw new MelvoZa.Dto.Org.Exceptions.PositionCanNotChildException();
                            }
                            //在岗位将副职职位拖压到部门下时需要修改副职职位信息
                            if (model.PositionType == (int)OrgType.DepartmentPosition)
                            {
                                // Reads only the direct children. Each one gets the new parent's
                                // department as ParentDeptId, and the department of each
                                // managerial child is re-parented to that same department.
                                List<PositionModel> posiList = DataProviderManager.Instance.PositionDataProvider.GetChildren(oldModel.ID);
                                model.DeptId = newParentModel.DeptId;
                                if (posiList != null && posiList.Count > 0)
                                {
                                    foreach (PositionModel positionModel in posiList)
                                    {
                                        positionModel.ParentDeptId = newParentModel.DeptId;
                                        session.Update(positionModel, positionModel.IdentityId);
                                        if (positionModel.PositionType == (int)OrgType.ManagerialPosition)
                                        {
                                            DepartmentModel departmentModel = DataProviderManager.Instance.DepartmentDataProvider.Select(positionModel.DeptId);
                                            departmentModel.ParentId = newParentModel.DeptId;
                                            session.Update(departmentModel, departmentModel.IdentityId);
                                        }
                                    }
                                }
                            }
                            model.ParentDeptId = newParentModel.DeptId;
                            // The new path appends the position's own identity to the new parent's
                            // path, so parent "\8\" and identity 12 give "\8\12\".
                            model.PositionPath = string.Format("{0}{1}\\", newParentModel.PositionPath, model.IdentityId);
                        }

                        // posPath is the old path used as the LIKE prefix, and DatabaseType
                        // defaults to MSSQL when it is not set. Outside MySQL each backslash gets
                        // the '/' escape so it is matched literally: "\5\12\" becomes "/\5/\12/\".
                        string posPath = oldModel.PositionPath;
                        int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)EnumDbType.MSSQL);
                        if (dbType != (int)EnumDbType.MySql)
                        {
                            posPath = oldModel.PositionPath.Replace("\\", "/\\");
                        }

                        // The bulk rewrites below run for a real move to a non-root parent. A move
                        // to the root rewrites the descendants' position paths in the next branch.
                        if (oldModel.ParentId != model.ParentId && newParentModel != null)
                        {
                            DepartmentModel oldDeptModel = DataProviderManager.Instance.DepartmentDataProvider.Select(oldModel.DeptId);
                            DepartmentModel newDeptModel = DataProviderManager.Instance.DepartmentDataProvider.Select(model.ParentDeptId);

                            string dpath = oldDeptModel.DeptPath.Replace("\\", "/\\");

                            string dept_id = P<DepartmentModel>(p => p.ID);

                            // Rewrites the DeptPath of departments whose master position lies in
                            // the old subtree, except the moved position's own department. It
                            // replaces the old department path with the new parent's department
                            // path. With old "\1\4\" and new "\1\9\", the path "\1\4\7\" becomes
                            // "\1\9\7\".
                            string deptHql = "update " + _deptTable + " set " + _deptPath + "=replace(" + _deptPath + ",:oldDeptPath,:newDeptPath)" +
                                    " where " + dept_id + "<>:deptId and " + _masterPositionId + " in(select " + ID + " from " + tableName +
                                    " where " + PositionPath + " like:" + PositionPath + "  escape '/'  ) ";

                            session.CreateQuery(deptHql).SetParameter("oldDeptPath", oldDeptModel.DeptPath)
                                .SetParameter("newDeptPath", newDeptModel.DeptPath)
                                .SetParameter("deptId", oldDeptModel.ID)
                                .SetParameter(PositionPath, posPath + "%")
                                .ExecuteUpdate();

                            // Rewrites each descendant's PositionPath and DepartmentPath by
                            // replacing the old path text with the new. For example, old "\5\12\"
                            // and new "\8\12\" turn "\5\12\30\" into "\8\12\30\". The moved
                            // position itself is excluded here and is written by session.Update at
                            // the end.
                            string hql = "update " + this.TableName + " as a set " +
                                "a." + this.PositionPath + "=replace(a." + this.PositionPath + ",:oldPath, :newPath)," +
                                "a." + this.DepartmentPath + "=replace(a." + this.DepartmentPath + ",:oldDeptPath, :newDeptPath)  " +
                                " where a." + this.ID + "<>:positionId and a." + this.PositionPath + " like:" + this.PositionPath +
                                "   escape '/' ";
                            session.CreateQuery(hql).SetParameter("oldPath", oldModel.PositionPath)
                                .SetParameter("newPath", model.PositionPath)
                                .SetParameter("oldDeptPath", oldDeptModel.DeptPath)
                                 .SetParameter("newDeptPath", newDeptModel.DeptPath)
                                .SetParameter("positionId", oldModel.ID)
                                .SetParameter(this.PositionPath, posPath + "%")
                                .ExecuteUpdate();

                            Console.WriteLine("oldModel.DeptPath:" + oldDeptModel.DeptPath + "|newModel.DeptPath:" + newDeptModel.DeptPath);

                            needfixDeptPath = true;
                        }
                        else if (oldModel.ParentId != model.ParentId)
                        {
                            // A move to the root rewrites only the position path prefixes of the
                            // descendants. Their departments do not change.
                            string rootHql = "update " + this.TableName + " as a set " +
                                "a." + this.PositionPath + "=replace(a." + this.PositionPath + ",:oldPath, :newPath)" +
                                " where a." + this.ID + "<>:positionId and a." + this.PositionPath + " like:" + this.PositionPath +
                                "   escape '/' ";
                            session.CreateQuery(rootHql).SetParameter("oldPath", oldModel.PositionPath)
                                .SetParameter("newPath", model.PositionPath)
                                .SetParameter("positionId", oldModel.ID)
                                .SetParameter(this.PositionPath, posPath + "%")
                                .ExecuteUpdate();
                        }

                        // A department position takes its parent's department, and any other type
                        // keeps its own, as does a position moved to the root.
                        string depaId = model.PositionType == (int)OrgType.DepartmentPosition && newParentModel != null ? newParentModel.DeptId : model.DeptId;
                        // If no department row matches, DepartmentPath keeps the value the caller
                        // sent.
                        DepartmentModel departmentModel1 = session.QueryOver<DepartmentModel>().Where(x => x.ID == depaId).List().FirstOrDefault();
                        if (departmentModel1 != null)
                        {
                            model.DepartmentPath = departmentModel1.DeptPath;
                        }

                        // Writes all the caller's fields over the stored row after the bulk
                        // updates, and the commit makes them permanent together.
                        session.Update(model, model.IdentityId);
                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception e)
                    {
                        // Rolls back the bulk path rewrites as well as the children's updates, so
                        // the tree is never left half-moved.
                        session.Transaction.Rollback();
                        throw e;
                    }
                }
                catch (NHibernate.Exceptions.GenericADOException ex)
                {
                    Exception nex = ex;
                    string msg = ex.InnerException.Message;
                    if (!string.IsNullOrEmpty(msg))
                    {
                        if (msg.IndexOf("Duplicate entry", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (msg.IndexOf("position_code", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                nex = new CodeEqualsNameException();
                            }
                        }
                    }
                    throw nex;
                }
            }
        }

        /// <summary>
        /// 指定职位下是否有人--递归
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SelfChildrenHasUser(string path)
        {
            // Returns true when at least one user with Normal status is linked to the position at
            // path or to any position below it. The caller passes the raw path, which is escaped
            // here for non-MySQL databases.
            bool flag = false;

            int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)EnumDbType.MSSQL);
            if (dbType != (int)EnumDbType.MySql)
            {
                path = path.Replace("\\", "/\\");
            }
            using (ISession session = new DataAccessor().OpenSession())
            {
                string userClass = typeof(UserModel).Name;
                string userPosition = typeof(UserPositionModel).Name;

                string userId = P<UserPositionModel>(x => x.UserId);
                string upPositionId = P<UserPositionModel>(x => x.PositionId);
                string status = P<UserModel>(x => x.Status);

                string puserId = P<UserModel>(x => x.ID);

                // The status value is written into the text as a number, not bound as a parameter.
                // For path "\5\", links to "\5\" and to "\5\12\" both count, but links of users in
                // other statuses do not.
                string hql = string.Format("select count(*) from {0} up, {1} p, {2} u WHERE u.{3}=up.{4}" +
                           " and p.{5}=up.{6}" +
                           " and u.{7}={8}" +
                           " and  p.{9} like :{10}  escape '/' "
                           , userPosition, this.tableName, userClass, puserId, userId,
                           this.ID, upPositionId
                           , status, (int)UserStatus.Normal, this.PositionPath, this.PositionPath);
                int result = Convert.ToInt32(session.CreateQuery(hql).SetParameter(this.PositionPath, path + "%").UniqueResult<long>());

                flag = result > 0 ? true : false;
            }

            return flag;
        }

        /// <summary>
        /// 删除--递归
        /// </summary>
        /// <param name="position"></param>
        public void Delete(MelvoZa.Data.DataEntities.PositionModel position)
        {
            //将与此职位相关人删除
            bool flagUp = DataProviderManager.Instance.UserPositionDataProvider.UpdateUserPositionByPositionPath(position.PositionPath);
            // Nothing is deleted unless the link update for this path reports success; on false
            // only a debug entry is logged. That update runs before and outside the transaction
            // below, so a later rollback does not undo it.
            if (flagUp)
            {
                using (ISession session = new DataAccessor().OpenSession())
                {

                    try
                    {
                        session.BeginTransaction();

                        string p = position.DepartmentPath;
                        int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)EnumDbType.MSSQL);
                        if (dbType != (int)EnumDbType.MySql)
                        {
                            p = position.DepartmentPath.Replace("\\", "/\\");

                        }
                        string deptTable = typeof(DepartmentModel).Name;
                        string depPath = P<DepartmentModel>(x => x.DeptPath);
                        string hql = "";

                        // A managerial position removes its department subtree by DepartmentPath
                        // prefix, so "\1\4\" also removes "\1\4\7\".
                        if (position.PositionType == (int)OrgType.ManagerialPosition)
                        {
                            hql = "delete from " + deptTable + " where " + depPath + " like :" + depPath + " escape '/' ";
                            session.CreateQuery(hql).SetParameter(depPath, p + "%")
                                .ExecuteUpdate();
                        }
                        else
                        {
                            //如果是部门下面的职位，需要寻找部门所在的职位路径
                            List<DepartmentModel> deptPathList = DataProviderManager.Instance.DepartmentDataProvider.SelectManagerialByPosition(position.ID);
                            // Any other position type removes the department subtree of each
                            // department that SelectManagerialByPosition returns for it, with one
                            // delete per department.
                            foreach (DepartmentModel item in deptPathList)
                            {
                                hql = "delete from " + deptTable + " where " + depPath + " like :" + depPath + " escape '/' ";
                                session.CreateQuery(hql).SetParameter(depPath, item.DeptPath + "%")
                                    .ExecuteUpdate();
                            }
                        }

                        string positionPath = position.PositionPath;
                        if (dbType != (int)EnumDbType.MySql)
                        {
                            p = position.PositionPath.Replace("\\", "/\\");
                        }
                        // Removes the position and every position whose path starts with its path,
                        // in the same transaction as the department deletes.
                        string hql1 = "delete from " + this.tableName + " where " + this.PositionPath + " like:" + this.PositionPath + " escape '/' ";
                        session.CreateQuery(hql1).SetParameter(this.PositionPath, positionPath + "%")
                            .ExecuteUpdate();
                        session.Transaction.Commit();
                        session.Flush();

                    }
                    catch (Exception e)
                    {
                        session.Transaction.Rollback();
                        throw e;
                    }
                }
            }
            else
            {
                MelvoZa.Package.Log.LogManager.Debug("删除职位:"+position.Name+"出错,请检查!");
            }
        }

        /// <summary>
        /// 获取所有职位
        /// </summary>
        /// <returns></returns>
        public List<PositionModel> Select()
        {
            // Returns every position. The list stays null only if QueryOver returns null.
            List<PositionModel> list = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                IQueryOver<PositionModel, PositionModel> hql = session.QueryOver<PositionModel>();
                if (hql != null)
                {
                    list = hql.List().ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// 按名字查看对应子职位是否已经存在
        /// </summary>
        /// <param name="parentPositionId"></param>
        /// <param name="name"></param>
        /// <returns>true:已经存在</returns>
        public bool SelectByNameExisit(string parentPositionId, string name, string positionId = "")
        {
            // Looks for a sibling with the same parent and the same name. When positionId is given
            // and the match is that same position, false is returned, so a position keeps its own
            // name on edit without a clash. Any error is logged and reported as true, that is, as
            // a clash.
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string hql = "from " + this.tableName + " where " + this.ParentId + "=:" + this.ParentId + " and " + this.Name + "=:" + this.Name;
                    PositionModel model = session.CreateQuery(hql)
                            .SetString(this.ParentId, parentPositionId).SetString(this.Name, name)
                            .List<PositionModel>().FirstOrDefault();
                    if (model != null)
                    {
                        if (!string.IsNullOrEmpty(positionId))
                        {
                            if (model.ID == positionId)
                                return false;
                            else
                                return true;
                        }
                        else
                            return true;
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.Debug(string.Format("SelectByNameExisitError:{0}", e));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取指定职位的记录信息
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns></returns>
        public PositionModel Select(string positionId)
        {
            // Returns the position with that ID, or null when none matches.
            using (ISession session = new DataAccessor().OpenSession())
            {
                IQueryOver<PositionModel, PositionModel> hql = session.QueryOver<PositionModel>();
                if (hql != null)
                {
                    return hql.Where(x => x.ID == positionId).List().ToList().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// No order is given, so when several roots exist, the database decides which one comes
        /// first. Null is returned when none exists.
        /// </summary>
        public PositionModel SelectTopPosition()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Finds the first position whose ParentId is an empty string or NULL (HQL turns
                // "=NULL" into "is null").
                string hql = "from " + this.tableName + " where " + this.ParentId + "='' or " + this.ParentId + "=NULL;";
                return session.CreateQuery(hql).List<PositionModel>().FirstOrDefault();
            }
        }

        public List<PositionExtModel> SelectExtModelsById(List<string> positionIds)
        {
            // Joins each position to its department through DeptId, so positions whose department
            // row is missing are left out. AliasToBean fills PositionExtModel by alias, so each
            // alias must match a property name there.
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select p.ID as PositionID,d.ID as DepartmentID,p.Name as PositionName,d.Name as DepartmentName,p.IdentityId as PositionIdentityId,d.IdentityId as DepartmentIdentityId " +
                        " from PositionModel p,DepartmentModel d where p.DeptId=d.ID and p.ID in (:ID)";

                IQuery q = session.CreateQuery(hql)
                            .SetParameterList("ID", positionIds);

                if (q != null)
                {
                    return q.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(PositionExtModel))).List<PositionExtModel>().ToList();
                }
            }
            return null;
        }

        public PositionExtModel SelectExtModelsByCode(string code)
        {
            // Same projection for a single code. An in list with one value acts as equality, and
            // the first row or null is returned.
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select p.ID as PositionID,d.ID as DepartmentID,p.Name as PositionName,d.Name as DepartmentName,p.IdentityId as PositionIdentityId,d.IdentityId as DepartmentIdentityId " +
                        " from PositionModel p,DepartmentModel d where p.DeptId=d.ID and p.Code in (:Code)";

                IQuery q = session.CreateQuery(hql)
                            .SetParameter("Code", code);

                if (q != null)
                {
                    return q.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(PositionExtModel))).List<PositionExtModel>().ToList().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 获取用户的主职位
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public PositionModel SelectPositionByUserId(string userId)
        {
            // Resolves the user's main position through the user's MainPid. It returns null when
            // the user or that position does not exist.
            using (ISession session = new DataAccessor().OpenSession())
            {
                string userClass = typeof(UserModel).Name;
                string main = P<UserModel>(x => x.MainPid);
                string uid = P<UserModel>(x => x.ID);
                string hql = "select p from " + this.tableName + " p, " + userClass + " u " +
                        " where u." + main + "=p." + this.ID +
                        " and u." + uid + "=:" + uid + " ";

                IQuery q = session.CreateQuery(hql)
                            .SetParameter(uid, userId);

                if (q != null)
                {
                    return q.List<PositionModel>().ToList().FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// 查询无限级子岗位/职位/部门职位
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns></returns>
        public IList<PositionModel> ChildPositions(string positionId, out int toTal, int orgType = -1, bool recursive = false, int page = -1, int pageSize = 10)
        {
            // With recursive set, returns every descendant found by path prefix, excluding the
            // position itself by identity id, and can page the result. Otherwise it returns only
            // the direct children by ParentId, ordered by Sort. toTal is set only in the paged
            // recursive mode and stays 0 otherwise. Errors are logged, and the list built so far,
            // usually empty, is returned.
            List<PositionModel> list = new List<PositionModel>();
            toTal = 0;
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    if (recursive)
                    {
                        PositionModel position = this.Select(positionId);
                        if (position == null)
                            return list;

                        // The position's own identity id is put into the text as a number, so the
                        // position is left out of its own subtree.
                        string hql = string.Format(
                            @"select a from {0} as a where a.{1}<>{2} and a.{3} like:{4}   escape '/' "
                            , tableName, IdentityId, position.IdentityId, PositionPath, PositionPath);

                        if (orgType > -1)
                        {
                            hql += " and " + PositionType + "=:" + PositionType;
                        }

                        string posPath = position.PositionPath;
                        int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)EnumDbType.MSSQL);
                        if (dbType != (int)EnumDbType.MySql)
                        {
                            posPath = position.PositionPath.Replace("\\", "/\\");
                        }

                        IQuery q = session.CreateQuery(hql).SetParameter(PositionPath, posPath + "%");
                        
                        if (orgType > -1)
                        {
                            q = q.SetParameter(PositionType, orgType);
                        }
                        if (page != -1)
                        {
                            // page counts from 1, so page 3 with pageSize 10 skips 20 rows and
                            // takes up to 10.
                            int index = (page - 1) * pageSize;
                            // The count query repeats the same filter, so toTal matches the rows
                            // being paged. When the count is 0, the page query is not run.
                            string countHql = string.Format(
                            @"select count(*) from {0} where {1}<>{2} and {3} like:{4}   escape '/' "
                            , tableName, IdentityId, position.IdentityId, PositionPath, PositionPath);

                            if (orgType > -1)
                            {
                                countHql += " and " + PositionType + "=:" + PositionType;
                            }

                            IQuery countQ = session.CreateQuery(countHql).SetParameter(PositionPath, posPath + "%");
                            if (orgType > -1)
                            {
                                countQ = countQ.SetParameter(PositionType, orgType);
                            }

                            toTal = Convert.ToInt32(countQ.UniqueResult<long>());
                            if (toTal > 0)
                            {
                                list = q.SetFirstResult(index).SetMaxResults(pageSize).List<PositionModel>().ToList();
                            }
                        }
                        else
                        {
                            list = q.List<PositionModel>().ToList();
                        }
                    }
                    else
                    {
                        string p = P<PositionModel>(x => x.ParentId);
                        string hql = "from " + this.tableName + " where " + p + "=:" + p + "";
                        if (orgType > -1)
                        {
                            hql += " and " + this.PositionType + "=:" + this.PositionType + "";
                        }

                        hql += " order by " + this.Sort + " asc ";

                        // Direct children are the rows whose ParentId equals positionId exactly.
                        IQuery q = session.CreateQuery(hql).SetString(p, positionId);
                        if (orgType > -1)
                        {
                            q = q.SetParameter(this.PositionType, orgType);
                        }
                        list = q.List<PositionModel>().ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                MelvoZa.Package.Log.LogManager.Debug(string.Format("职位子查询出错:{0}", ex));
            }
            return list;
        }

        /// <summary>
        /// 分页获取职位
        /// </summary>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PositionModel> GetPositionModelsPage(int page, int size, out int total)
        {
            // Counts all positions, then returns one page. page counts from 1, so page 2 with size
            // 20 starts at row 20. No order is given, so the database decides the row order.
            // Errors are logged and rethrown.
            total = 0;
            List<PositionModel> positionModels = new List<PositionModel>();
            string hql = "select a from " + this.tableName + " as a  ";
            string countHql = "select count(*) from " + this.tableName + " ";
            using (ISession session = new DataAccessor().OpenSession())
            {
                try
                {
                    Int64 tmp = session.CreateQuery(countHql).UniqueResult<long>();
                    total = Convert.ToInt32(tmp);
                    int startIndex = (page - 1) * size;
                    positionModels = session.CreateQuery(hql).SetFirstResult(startIndex).SetMaxResults(size).List<PositionModel>().ToList();
                }
                catch (Exception e)
                {
                    LogManager.Error("分页获取职位出错", string.Format("msg:{0}", e));
                    throw e;
                }
            }
            return positionModels;
        }

        /// <summary>
        /// 按名字查询
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<PositionModel> SearchByName(string name, int pageSize = 0, bool isAllLike = false)
        {

            using (ISession session = new DataAccessor().OpenSession())
            {
                // isAllLike chooses contains ("%abc%") over starts-with ("abc%"). A pageSize above
                // 0 keeps only the first pageSize matches.
                string pName = isAllLike ? ("%" + name + "%") : (name + "%");
                string queryStr = "select p from " + this.tableName + " p where p." + this.Name + " like :" + this.Name + " ";
                IQuery query = session.CreateQuery(queryStr)
                    .SetParameter(this.Name, pName);
                if (pageSize > 0)
                {
                    query.SetFirstResult(0).SetMaxResults(pageSize);
                }

                return query.List<PositionModel>().ToList();
            }
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public void DeleteAll()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string pClassName = typeof(PositionModel).Name;
                // IdentityId above 0 selects every row with a positive key.
                string pID = P<PositionModel>(x => x.IdentityId);
                // Session.Delete with an HQL string loads the matching entities and deletes them
                // one by one. The transaction commit writes the deletions.
                string hql = "from " + pClassName + " where " + pID + ">0";
                session.BeginTransaction();
                session.Delete(hql);
                session.Transaction.Commit();
            }
        }

        /// <summary>
        /// 按ID列表获取职位
        /// </summary>
        /// <param name="userIds"></param>
        /// <returns></returns>
        public List<PositionModel> GetPositionByUserIds(List<string> userIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The given ids are matched against the position ID column.
                string userString = "from PositionModel u where u.ID in(:ID)";
                return session.CreateQuery(userString).SetParameterList("ID", userIds).List<PositionModel>().ToList();
            }
        }

        public List<PositionModel> GetExportPositions(string pId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                IQuery q = null;
                string hql = string.Empty;
                // A root position, one with an empty ParentId, exports every position. Any other
                // position exports the rows whose path contains its identity id between
                // backslashes, which covers the position and its whole subtree. Returns null when
                // pId is unknown.
                PositionModel position = this.Select(pId);
                if (position != null)
                {
                    if (string.IsNullOrEmpty(position.ParentId))
                    {
                        hql = "from " + this.tableName;
                        q = session.CreateQuery(hql);
                    }
                    else
                    {
                        hql = "from " + this.tableName + " where " + this.PositionPath + " like :" + this.PositionPath + "  escape '/'";
                        // The pattern is escaped with '/' on every database. Identity 12 gives
                        // "%/\12/\%", which matches "\5\12\" and "\5\12\30\" but not "\5\120\".
                        q = session.CreateQuery(hql).SetParameter(this.PositionPath, string.Format("%/\\{0}/\\%", position.IdentityId));
                    }
                    return q.List<PositionModel>().ToList();
                }

                return null;
            }
        }

        /// <summary>
        /// 获取用户与职位关联关系
        /// </summary>
        /// <param name="userId"></param>
        public List<PositionModel> GetPositionsOfUser(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // First collects the linked position ids. The second query runs only when there is
                // at least one; otherwise an empty list is returned.
                string hql = "select PositionId from UserPositionModel where UserId=:UserId";

                List<string> positionIds = session.CreateQuery(hql)
                    .SetParameter("UserId", userId)
                    .List<string>().ToList();
                if (positionIds.Count > 0)
                {
                    hql = "select p from PositionModel p where p.ID in (:ID)";
                    return session.CreateQuery(hql).SetParameterList("ID", positionIds).List<PositionModel>().ToList();
                }
            }
            return new List<PositionModel>();
        }

        /// <summary>
        /// 获取用户所在的职位基本信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<PositionBasicInfo> GetPositionBasicInfoOfUser(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // One joined query. AliasToBean needs each alias (ID, IdentityId, DepartmentId,
                // DeptPath) to match a PositionBasicInfo property.
                string hql = "select p.ID as ID,p.IdentityId as IdentityId,p.DeptId as DepartmentId ,p.DepartmentPath as DeptPath from PositionModel p, UserPositionModel up " +
                           " where p.ID=up.PositionId and up.UserId=:UserId";
                return session.CreateQuery(hql)
                    .SetParameter("UserId", userId)
                    .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(PositionBasicInfo)))
                    .List<PositionBasicInfo>().ToList();
            }
        }

        /// <summary>
        /// 获取子节点
        /// </summary>
        /// <param name="parentId"></param> 
        /// <returns></returns>
        public List<PositionModel> GetChildren(string parentId)
        {

            using (ISession session = new DataAccessor().OpenSession())
            {
                try
                {
                    string hql = "";
                    // A null or empty parentId returns the roots, whose ParentId is NULL. Unlike
                    // SelectTopPosition, an empty-string ParentId is not treated as a root here.
                    if (string.IsNullOrEmpty(parentId))
                    {
                        hql = "from PositionModel where ParentId is null";
                    }
                    else
                    {
                        hql = "from PositionModel where ParentId=:ParentId";
                    }
                    IQuery query = session.CreateQuery(hql);
                    if (!string.IsNullOrEmpty(parentId))
                    {
                        query.SetParameter("ParentId", parentId);
                    }
                    return query.List<PositionModel>().ToList();
                }
                catch (Exception ex)
                {
                    // Any query error is wrapped in a new Exception that carries a timestamp and
                    // the text from PriroRo2Utility.GetAllException. The original exception
                    // survives only as that text.
                    string errorMsg = PriroRo2Utility.GetAllException(ex);
                    throw new Exception(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]") + " MirgationOrgData21000 error >> version=2.10.0.0 >> error=" + errorMsg);
                }
            }
        }
        /// <summary>
        /// 修复
        /// </summary>
        /// <param name="positionModel"></param>
        public void RepairErrorPositions(PositionModel positionModel)
        {
            // Walks the tree depth-first from the given position, or from the roots when it is
            // null, and repairs each child whose DeptId has no department row. A child skipped
            // with continue, because its parent position or parent department is missing, is not
            // descended into, so its subtree is not visited.
            List<PositionModel> posis = GetChildren(positionModel == null ? null : positionModel.ID);
            foreach (PositionModel posi in posis)
            {
                DepartmentModel depModel = DataProviderManager.Instance.DepartmentDataProvider.Select(posi.DeptId);
                if (depModel == null)
                {
                    // A repair needs the parent position's department as the anchor for the
                    // department's parent, path and identity.
                    PositionModel parents = Select(posi.ParentId);

                    if (parents == null)
                    {
                        LogManager.Info("组织修复-上级职位未找到：" + posi.ID + "|deptId:" + posi.ParentId);
                        continue;
                    }

                    DepartmentModel parentDeptModel = DataProviderManager.Instance.DepartmentDataProvider.Select(parents == null ? null : parents.DeptId);
                    if (parentDeptModel == null)
                    {
                        LogManager.Info("组织修复-上级部门未找到：" + posi.ID + "|deptId:" + posi.DeptId);
                        continue;
                    }

                    using (ISession session = new DataAccessor().OpenSession())
                    {
                        try
                        {
                            // A managerial position gets its department recreated under the same
                            // ID as its DeptId. A department position instead takes its parent's
                            // department. Other types are left unchanged.
                            if (posi.PositionType == (int)OrgType.ManagerialPosition)
                            {
                                int seed = new Random().Next(0, 99);
                                string dateTimeFlag = DateTime.Now.ToString("yyMMddHHmmssfff");
                                string code = string.Format("P{0}{1}", dateTimeFlag, seed);
                                // orgId is ThirdPartId with "p_" removed, or "d_" followed by the
                                // position ID when ThirdPartId is empty.
                                string orgId = string.IsNullOrEmpty(posi.ThirdPartId) ? ("d_" + posi.ID) : posi.ThirdPartId.Replace("p_", "");
                                DepartmentModel newDepModel = new DepartmentModel
                                {
                                    ID = posi.DeptId,
                                    Name = posi.Name.Replace("主职位", "") + "-修复的",
                                    ParentId = parents.DeptId,
                                    Code = code,
                                    CreateTime = DateTime.Now,
                                    MasterPositionId = posi.ID,
                                    MasterPositionIdentityId = posi.IdentityId,
                                    ThirdPartId = orgId,
                                    ParentIdentityId = parentDeptModel.IdentityId
                                };
                                // Save assigns the department's identity, which the path needs, so
                                // the row is written again with Update. Parent path "\1\4\" and
                                // identity 9 give "\1\4\9\".
                                int identityId = (int)session.Save(newDepModel);
                                newDepModel.DeptPath = string.Format("{0}{1}\\", parentDeptModel.DeptPath, newDepModel.IdentityId);
                                newDepModel.IdentityId = identityId;
                                session.Update(newDepModel, identityId);
                                session.Flush();
                            }
                            else if (posi.PositionType == (int)OrgType.DepartmentPosition)
                            {
                                // The parent department's path already ends with its identity id.
                                posi.DepartmentPath = parentDeptModel.DeptPath;
                                posi.DeptId = parents.DeptId;

                                // Each repair runs in its own session and is flushed at once, so
                                // earlier repairs stay written even if a later one throws.
                                session.Update(posi, posi.IdentityId);
                                session.Flush();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed repair is wrapped with a timestamp and the full exception
                            // text, and it stops the whole walk.
                            string errorMsg = PriroRo2Utility.GetAllException(ex);
                            throw new Exception("组织修复-" + DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]") + " MirgationOrgData21000 error >> version=2.10.0.0 >> error=" + errorMsg);
                        }
                    }
                }
                // Recurses into every child that was not skipped, repaired or not, so deeper
                // positions are checked after the repairs made above them.
                RepairErrorPositions(posi);
            }
        }
    }
}
