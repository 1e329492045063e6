/*
 * Keeps departments in a tree using paths of backslash-wrapped identities such as "\3\12\", and
 * ties each department to a main position whose own path runs alongside it. Create saves the
 * position and the department first to get their identities, then builds both paths and writes
 * them again in one transaction. The four-argument Update moves a department and, when asked,
 * rewrites the path prefix of every descendant department and position with bulk HQL updates. Path
 * reads use LIKE prefixes whose backslashes are escaped with '/' unless the DatabaseType setting
 * is 4. MirgationOrgDeptPositionData, UpdatePosition and RepairErrorDepartment walk the tree from
 * the top down, and the first two share the updatedPositions counter.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Dto.Org;
using MelvoZa.Dto.Org.Exceptions;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Exceptions;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    /// <summary>
    /// 部门的数据访问器
    /// </summary>
    public class DepartmentDataProvider : AccessBase<DepartmentModel>
    {
        /// <summary>
        /// These hold the mapped property names of DepartmentModel, filled once in the constructor
        /// and spliced into the HQL strings below, so renaming a property only needs the model to
        /// change.
        /// </summary>
        private string Code;
        private string CreateTime;
        private string EnableTime;
        private string ExpirationTime;
        private string ID;
        private string IdentityId;
        private string MasterPositionId;
        private string MasterPositionIdentityId;
        private string Name;
        private string ParentId;
        private string ParentIdentityId;
        private string Path;
        private string Remark;
        private string Sort;
        private string ThirdPartId;
        /// <summary>
        /// HQL names mapped classes, not tables, so this type name serves as the entity name in the
        /// FROM clauses that use tableName.
        /// </summary>
        private string tableName = typeof(DepartmentModel).Name;
        /// <summary>
        /// Counts positions rewritten by the migration; it is reset at the start of
        /// MirgationOrgDeptPositionData and increased by UpdatePosition, so it is only meaningful
        /// during one migration run.
        /// </summary>
        private long updatedPositions;

        /// <summary>
        ///
        /// </summary>
        public DepartmentDataProvider()
        {
            Code = P<DepartmentModel>(x => x.Code);
            CreateTime = P<DepartmentModel>(x => x.CreateTime);
            EnableTime = P<DepartmentModel>(x => x.EnableTime);
            ExpirationTime = P<DepartmentModel>(x => x.ExpirationTime);
            ID = P<DepartmentModel>(x => x.ID);
            IdentityId = P<DepartmentModel>(x => x.IdentityId);
            MasterPositionId = P<DepartmentModel>(x => x.MasterPositionId);
            MasterPositionIdentityId = P<DepartmentModel>(x => x.MasterPositionIdentityId);
            Name = P<DepartmentModel>(x => x.Name);
            ParentId = P<DepartmentModel>(x => x.ParentId);
            ParentIdentityId = P<DepartmentModel>(x => x.ParentIdentityId);
            // The field is called Path but holds the DeptPath property name, so every {Path} in
            // the HQL below refers to the department path column.
            Path = P<DepartmentModel>(x => x.DeptPath);
            Remark = P<DepartmentModel>(x => x.Remark);
            Sort = P<DepartmentModel>(x => x.Sort);
            ThirdPartId = P<DepartmentModel>(x => x.ThirdPartId);
        }

        #region Create&Update&Delete
        /// <summary>
        /// 创建新部门
        /// </summary>
        /// <param name="departmentModel">部门数据</param>
        /// <param name="positionModel">部门的主用职位</param>
        public void Create(DepartmentModel departmentModel, PositionModel positionModel)
        {
            // Both nested try blocks run inside this using, so the rollback in the inner catch
            // still has an open session and transaction to work on.
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    try
                    {
                        // A GUID in "N" format (32 hex digits, no dashes) is used when the caller
                        // gives no ID.
                        if (string.IsNullOrEmpty(departmentModel.ID))
                        {
                            departmentModel.ID = Guid.NewGuid().ToString("N");
                        }
                        // Unlike the department ID test above, this one also replaces an ID made
                        // only of spaces. A department ID of spaces is kept as given.
                        if (string.IsNullOrWhiteSpace(positionModel.ID))
                        {
                            positionModel.ID = Guid.NewGuid().ToString("N");
                        }

                        // The generated code is "P", then 15 digits of local time
                        // (yyMMddHHmmssfff), then a number from 0 to 98. Two creations in the same
                        // millisecond can still draw the same code.
                        if (string.IsNullOrEmpty(positionModel.Code))
                        {
                            // The suffix from Next(0, 99) is not padded, so a generated code is 17
                            // or 18 characters long: one letter, 15 time digits and one or two
                            // digits of suffix.
                            var random = new Random();
                            var num = random.Next(0, 99);
                            var time = DateTime.Now.ToString("yyMMddHHmmssfff");
                            positionModel.Code = string.Format("P{0}{1}", time, num);
                        }
                        // Same scheme as the position code, with a "D" prefix. A duplicate
                        // dept_code is reported as CodeEqualsNameException by the outer catch.
                        if (string.IsNullOrEmpty(departmentModel.Code))
                        {
                            var random = new Random();
                            var num = random.Next(0, 99);
                            var time = DateTime.Now.ToString("yyMMddHHmmssfff");
                            departmentModel.Code = string.Format("D{0}{1}", time, num);
                        }

                        //父职位
                        var parentPosition = session.QueryOver<PositionModel>()
                            .Where(x => x.ID == positionModel.ParentId)
                            .List().FirstOrDefault();
                        //父职位不为空，且没有找到
                        if (!string.IsNullOrWhiteSpace(positionModel.ParentId)
                            && parentPosition == null)
                        {
                            throw new PositionNotFoundException("上级职位未找到");
                        }

                        //父部门信息
                        var parentDept = new DepartmentModel();
                        if (parentPosition != null)
                        {
                            // Select opens a separate session of its own, so this lookup is not
                            // part of the transaction begun below.
                            parentDept = Select(parentPosition.DeptId);
                        }

                        // The lookups above run outside the transaction. Only the saves and
                        // updates from here on are rolled back on failure.
                        session.BeginTransaction();

                        // 16 is the PositionType this class gives to a department's main position.
                        // UpdatePosition and RepairErrorDepartment test for it or set it too.
                        positionModel.PositionType = 16;
                        positionModel.CreateTime = DateTime.Now;
                        // Save returns the generated identity. It is needed before the path can be
                        // built, so the path is set afterwards and written by the Update further
                        // down.
                        positionModel.IdentityId = (int)session.Save(positionModel);

                        // With no parent position the path holds only the new identity. For
                        // example, identity 40 gives "\40\", and under a parent path "\3\" it
                        // gives "\3\40\".
                        if (parentPosition == null)
                        {
                            //如果是顶级
                            positionModel.PositionPath = string.Format("\\{0}\\", positionModel.IdentityId);
                        }
                        else
                        {
                            positionModel.PositionPath = $"{parentPosition.PositionPath}{positionModel.IdentityId}\\";
                        }

                        // The department points to its main position by both the string ID and the
                        // numeric identity, so later lookups can use either key.
                        departmentModel.MasterPositionIdentityId = positionModel.IdentityId;
                        //部门的主用职位Id
                        departmentModel.MasterPositionId = positionModel.ID;
                        departmentModel.CreateTime = DateTime.Now;
                        // The department is saved after its main position has its identity, so
                        // both links to that position are already set on the first insert.
                        departmentModel.IdentityId = (int)session.Save(departmentModel);

                        // A Sort of zero or less falls back to the new identity, so departments
                        // sort in creation order by default.
                        if (departmentModel.Sort <= 0)
                        {
                            departmentModel.Sort = departmentModel.IdentityId;
                        }

                        // A parent department with path "\2\5\" and a new identity 9 gives
                        // "\2\5\9\". The position's DepartmentPath is then copied from this value.
                        if (parentDept.DeptPath == null)
                        {
                            //如果是顶级
                            departmentModel.DeptPath = string.Format("\\{0}\\", departmentModel.IdentityId);
                        }
                        else
                        {
                            departmentModel.DeptPath = $"{parentDept.DeptPath}{departmentModel.IdentityId}\\";
                        }

                        // For a top-level department, parentDept.ID is null and
                        // parentDept.IdentityId is the model's default.
                        positionModel.ParentDeptId = parentDept.ID;
                        positionModel.DeptId = departmentModel.ID;
                        positionModel.DepartmentPath = departmentModel.DeptPath;
                        departmentModel.ParentId = parentDept.ID;
                        departmentModel.ParentIdentityId = parentDept.IdentityId;
                        // The position's Sort is always its own identity, while a department keeps
                        // a positive Sort that the caller supplied.
                        positionModel.Sort = positionModel.IdentityId;

                        // The second write stores the paths, Sort and links that depended on the
                        // identities generated above.
                        session.Update(positionModel, positionModel.IdentityId);

                        session.Update(departmentModel, departmentModel.IdentityId);

                        // Both rows and both updates become visible together at this commit. A
                        // failure before it rolls back the inserts as well.
                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception ex)
                    {
                        // A failure raised before BeginTransaction, such as the missing parent
                        // position, leaves no active transaction, so the rollback is guarded.
                        if (session.Transaction != null && session.Transaction.IsActive)
                        {
                            session.Transaction.Rollback();
                        }
                        throw ex;
                    }
                }
                catch (GenericADOException ex)
                {
                    Exception exception = ex;
                    // Only the inner exception's message is checked. "Duplicate entry" and
                    // "dept_code" must both appear, in any case, for the error to be turned into
                    // CodeEqualsNameException. Any other database error is rethrown unchanged.
                    var message = ex.InnerException.Message;
                    if (!string.IsNullOrEmpty(message)
                        && message.IndexOf("Duplicate entry", StringComparison.InvariantCultureIgnoreCase) > -1
                        && message.IndexOf("dept_code", StringComparison.InvariantCultureIgnoreCase) > -1)
                    {
                        exception = new CodeEqualsNameException();
                    }
                    throw exception;
                }
            }
        }
        /// <summary>
        /// 更新部门
        /// </summary>
        /// <param name="model">部门模型</param>
        public void Update(DepartmentModel model)
        {
            // This overload rebuilds only this department's parent links and path. It writes one
            // row and leaves the paths of child departments and positions as they are.
            using (var session = new DataAccessor().OpenSession())
            {

                // model.ParentId is first tried as a position ID. If no position has it, the ID is
                // read as a department ID and that department's main position is used. In both
                // cases the parent department is then taken from the position's DeptId.
                var parentPosition = DataProviderManager.Instance.PositionDataProvider.Select(model.ParentId);
                if (parentPosition == null)
                {
                    var parent = DataProviderManager.Instance.DepartmentDataProvider.Select(model.ParentId);
                    if (parent != null)
                    {
                        parentPosition = DataProviderManager.Instance.PositionDataProvider.Select(parent.MasterPositionId);
                    }
                }

                if (parentPosition != null)
                {
                    var parentDept = Select(parentPosition.DeptId);
                    if (parentDept != null)
                    {
                        model.ParentId = parentDept.ID;
                        model.ParentIdentityId = parentDept.IdentityId;
                        // The path is rebuilt from the parent's stored path plus this department's
                        // own identity, for example parent "\7\" and identity 12 give "\7\12\".
                        model.DeptPath = $"{parentDept.DeptPath}{model.IdentityId}\\";
                    }
                    else
                    {
                        // The parent position exists but its DeptId matches no department. The
                        // path becomes top-level, while ParentId and ParentIdentityId keep the
                        // values the caller set.
                        model.DeptPath = $"\\{model.IdentityId}\\";
                    }
                }
                else
                {
                    model.DeptPath = $"\\{model.IdentityId}\\";
                }

                // The row is written by its numeric identity, so model.IdentityId must already
                // hold the stored value. The ID alone does not locate the row.
                session.Update(model, model.IdentityId);
                session.Flush();
            }
        }
        /// <summary>
        /// 更新部门
        /// </summary>
        /// <param name="model">部门</param>
        /// <param name="isParent">是否也修改子部门的路径</param>
        /// <param name="parentPosition">上级职位</param>
        /// <param name="parent">上级部门</param>
        public void Update(DepartmentModel model, bool isParent, PositionModel parentPosition, DepartmentModel parent)
        {
            // Every step below runs in one transaction. When isParent is true, the descendants of
            // the moved department and of its main position get their path prefixes rewritten in
            // the same commit.
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    try
                    {
                        // 部门迁移
                        session.BeginTransaction();

                        if (isParent)
                        {
                            // The stored row supplies the old path and the main position, because
                            // the caller's model may not carry them.
                            var info = Select(model.ID);
                            model.DeptPath = info.DeptPath;
                            model.MasterPositionId = info.MasterPositionId;
                            model.MasterPositionIdentityId = info.MasterPositionIdentityId;
                            // A target whose path contains the department's own path is the
                            // department itself or one of its descendants. Moving there would make
                            // a cycle.
                            if (parent != null && parent.DeptPath.Contains(model.DeptPath))
                            {
                                //如果目标节点是当前迁移节点的儿子
                                throw new DepartmentCanNotChildException();
                            }
                        }

                        // A ParentId that is set but has no resolved parent is rejected. Without a
                        // ParentId, the department becomes top-level.
                        if (!string.IsNullOrWhiteSpace(model.ParentId)
                            && parent == null)
                        {
                            throw new DepartmentNotFoundException("部门上级未找到");
                        }
                        //更新本部门的信息
                        if (parent != null)
                        {
                            model.ParentId = parent.ID;
                            model.ParentIdentityId = parent.IdentityId;
                            model.DeptPath = $"{parent.DeptPath}{model.IdentityId}\\";
                        }
                        else
                        {
                            model.DeptPath = $"\\{model.IdentityId}\\";
                        }

                        //更新关规主职务的信息
                        var sqlDept = Select(model.ID);
                        var masterGdPosition = DataProviderManager.Instance.PositionDataProvider.Select(sqlDept.MasterPositionId);
                        // The old position path is kept before it is overwritten, because it is
                        // the prefix searched for in the position bulk update.
                        var oldParentPath = masterGdPosition.PositionPath;

                        // When parentPosition is null, only the path of the main position changes.
                        // Its ParentId, ParentDeptId and DepartmentPath keep their stored values.
                        if (parentPosition == null)
                        {
                            masterGdPosition.PositionPath = $"\\{masterGdPosition.IdentityId}\\";
                        }
                        else
                        {
                            masterGdPosition.ParentId = parentPosition.ID;
                            masterGdPosition.ParentDeptId = parentPosition.DeptId;
                            masterGdPosition.PositionPath =
                                $"{parentPosition.PositionPath}{masterGdPosition.IdentityId}\\";
                            masterGdPosition.DepartmentPath = model.DeptPath;
                        }
                        // The main position always takes the department's name.
                        masterGdPosition.Name = model.Name;
                        session.Update(masterGdPosition, masterGdPosition.IdentityId);

                        // Without isParent, only this department and its main position are
                        // written. Any descendants keep paths that still begin with the old
                        // prefix.
                        if (isParent)
                        {
                            //修改所有所在子部门的路径
                            //添加左转意符
                            string Sqldept = sqlDept.DeptPath;
                            // Unless DatabaseType is 4, each backslash in the LIKE pattern is
                            // preceded by '/', the escape character declared in the query. So
                            // "\7\" becomes "/\7/\" and the backslashes match literally.
                            int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
                            if (dbType != 4)
                            {
                                Sqldept = sqlDept.DeptPath.Replace("\\", "/\\");
                            }
                            // Replaces the old path prefix with the new one in every row whose
                            // path starts with the old path, except the moved department, which is
                            // updated by session.Update below. For example, moving "\7\12\" under
                            // "\3\" turns a child "\7\12\15\" into "\3\12\15\".
                            string sql =
                                $"update {TableName} a set a.{Path} = replace(a.{Path},:oldPath, :newPath) where a.{ID}<>:deptId and a.{Path} like :{Path} escape '/'";
                            // replace compares text literally, so oldPath is passed unescaped.
                            // Only the LIKE pattern uses the '/'-escaped form held in Sqldept.
                            session.CreateQuery(sql)
                                .SetParameter("oldPath", sqlDept.DeptPath)
                                .SetParameter("newPath", model.DeptPath)
                                .SetParameter("deptId", sqlDept.ID)
                                .SetParameter(Path, Sqldept + "%")
                                .ExecuteUpdate();

                            //修改所有的职位的路径
                            //添加左转意符
                            string oldParentPath2 = oldParentPath;
                            // oldParentPath2 is the LIKE form of the main position's old path,
                            // escaped the same way as the department path. oldParentPath stays raw
                            // for replace.
                            if (dbType != 4)
                            {
                                oldParentPath2 = oldParentPath.Replace("\\", "/\\");
                            }

                            var positionType = typeof(PositionModel).Name;
                            var positionPath = P<PositionModel>(x => x.PositionPath);
                            var DepartmentPath = P<PositionModel>(x => x.DepartmentPath);
                            var positionId = P<PositionModel>(x => x.ID);
                            // This is the same prefix rewrite for positions below the old
                            // main-position path. Their DepartmentPath is rewritten with the
                            // department path pair. The main position is excluded because it was
                            // already updated above.
                            var sqlPosition =
                                $"update {positionType} as a set a.{positionPath}=replace(a.{positionPath},:oldPath, :newPath),a.{DepartmentPath}=replace(a.{DepartmentPath},:oldDeptPath, :newDeptPath)  where  a.{positionId}<>:masterPositionId and  a.{positionPath} like:{positionPath}   escape '/' ";
                            // Example: a main position with identity 40 moves from "\1\40\" under
                            // a parent position at "\2\". It becomes "\2\40\", and a child at
                            // "\1\40\41\" becomes "\2\40\41\". The child's DepartmentPath is
                            // rewritten by the department path pair in the same statement.
                            session.CreateQuery(sqlPosition)
                                .SetParameter("oldPath", oldParentPath)
                                .SetParameter("newPath", masterGdPosition.PositionPath)
                                .SetParameter("oldDeptPath", sqlDept.DeptPath)
                                .SetParameter("newDeptPath", model.DeptPath)
                                .SetParameter("masterPositionId", masterGdPosition.ID)
                                .SetParameter(positionPath, oldParentPath2 + "%")
                                .ExecuteUpdate();
                        }

                        // The department row is written last, so its new path is never matched by
                        // the LIKE of the bulk update.
                        session.Update(model, model.IdentityId);
                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception ex)
                    {
                        // Any exception rolls back here, including DepartmentCanNotChildException
                        // and DepartmentNotFoundException, which are thrown before anything is
                        // written.
                        session.Transaction.Rollback();
                        throw ex;
                    }
                }
                catch (GenericADOException ex)
                {
                    // Duplicate dept_code errors are translated the same way as in Create. Other
                    // database errors are rethrown as they are.
                    Exception exception = ex;
                    var message = ex.InnerException.Message;
                    if (!string.IsNullOrEmpty(message)
                        && message.IndexOf("Duplicate entry", StringComparison.InvariantCultureIgnoreCase) > -1
                        && message.IndexOf("dept_code", StringComparison.InvariantCultureIgnoreCase) > -1)
                    {
                        exception = new CodeEqualsNameException();
                    }
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 批量删除指定部门Id的部门
        /// </summary>
        /// <param name="departmentId"></param>
        public void Delete(string departmentId)
        {
            // Removes the row with this exact ID through a bulk HQL delete. Child departments,
            // positions and user links are not changed here, and an ID that matches nothing
            // deletes nothing.
            using (var session = new DataAccessor().OpenSession())
            {
                string sql = $"delete from {tableName} where {ID}=:{ID}";
                session.CreateQuery(sql)
                    .SetParameter(ID, departmentId)
                    .ExecuteUpdate();
            }
        }
        #endregion

        #region Select
        /// <summary>
        /// 获取部门列表
        /// </summary>
        /// <returns></returns>
        public List<DepartmentModel> Select()
        {
            List<DepartmentModel> depts = null;

            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<DepartmentModel>();
                // depts stays null only when the query object is null. Otherwise the result is a
                // list, empty if the table has no rows.
                if (query != null)
                {
                    depts = query.List().ToList();
                }
            }

            return depts;
        }
        /// <summary>
        /// 查询部门下是否存在同名部门
        /// </summary>
        /// <param name="DeptId"></param>
        /// <param name="positionParentId">部门对应的下级职位的Id</param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool SelectByNameExists(string DeptId, string positionParentId, string name)
        {
            // The join keeps departments whose ParentId equals the DeptId of position
            // positionParentId, so the name is checked only among the departments directly under
            // that position's department.
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    var positionType = typeof(PositionModel).Name;
                    var deptId = P<PositionModel>((x) => x.DeptId);
                    var Id = P<PositionModel>((x) => x.ID);
                    var positionTypeKey = P<PositionModel>(x => x.PositionType);


                    var sql = $"select d from {TableName} AS d," +
                                    $"{positionType} AS p where d.{ParentId}=p.{deptId}" +
                                    $" and p.{Id}=:{Id} and  d.{Name}=:{Name} ";

                    var dept = session.CreateQuery(sql)
                        .SetParameter(Id, positionParentId)
                        .SetParameter(Name, name)
                        .List<DepartmentModel>().FirstOrDefault();
                    // Results: no match gives false. A match with an empty DeptId gives true, as
                    // when a department is created. A match whose ID equals DeptId gives false,
                    // because a department is being renamed to its own name. Any other match gives
                    // true.
                    if (dept != null)
                    {
                        if (!string.IsNullOrEmpty(DeptId))
                        {
                            //修改数据
                            if (dept.ID == DeptId)
                            {
                                //修改名字和自己相同的部门
                                return false;
                            }
                            return true;
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed query is logged and reported as "exists", so callers treat an error as
                // a name clash instead of letting a possible duplicate through.
                LogManager.Debug("SelectByName;" + ex?.ToString());
                return true;
            }
            return false;
        }
        /// <summary>
        /// 部门分页(where条件)
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="sortBy"></param>
        /// <param name="descending"></param>
        /// <param name="where"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<DepartmentModel> SelectByPage(int pageSize, int pageIndex, string sortBy, bool descending, Expression<Func<DepartmentModel, bool>> where, out int totalCount)
        {
            //构建查询条件
            ICriterion selectCriteria = Restrictions.Where(where);
            //构建排序条件
            var orderBy = GetOrderBy(sortBy);
            // GetOrderBy lower-cases sortBy, so a null sortBy throws before any query runs. An
            // unknown name sorts by Name.
            return Select(selectCriteria, orderBy, descending, pageIndex, pageSize, out totalCount, false);
        }
        /// <summary>
        /// 部门数量(where条件)
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public int SelectCountByWhere(Expression<Func<DepartmentModel, bool>> where)
        {
            //构建查询条件
            ICriterion selectCriteria = Restrictions.Where(where);
            return SelectCount(selectCriteria);
        }
        /// <summary>
        /// 查询部门详细,根据Id查询
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public DepartmentModel Select(string departmentId)
        {
            // A new session is opened for each call and disposed before return, so the department
            // returned is detached. It is null when no row has that ID.
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<DepartmentModel>();
                if (query != null)
                {
                    return query.Where(x => x.ID == departmentId)
                        .List()
                        .FirstOrDefault();
                }
            }

            return null;
        }
        /// <summary>
        /// 查询部门详细,根据ParentId查询
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        public List<DepartmentModel> SelectParentId(string ParentId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<DepartmentModel>();
                if (query != null)
                {
                    // Only direct children match, in the order the database returns them.
                    // SelectChildDepartments sorts the same set by Sort.
                    return query.Where(x => x.ParentId == ParentId).List<DepartmentModel>().ToList();
                }
            }

            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public DepartmentModel Select(int departmentId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<DepartmentModel>();
                if (query != null)
                {
                    // IdentityId is the number that appears inside DeptPath, so this overload
                    // turns one path part back into a department.
                    return query.Where(x => x.IdentityId == departmentId)
                        .List()
                        .FirstOrDefault();
                }
            }

            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="departmentIds"></param>
        /// <returns></returns>
        public List<DepartmentModel> Select(List<int> departmentIds)
        {
            List<DepartmentModel> depts = new List<DepartmentModel>();
            using (var session = new DataAccessor().OpenSession())
            {
                // The ID list is expanded into the IN clause. An empty list produces an empty IN,
                // which some databases reject.
                var sql = $"select d from {TableName} AS d where d.{IdentityId} in(:{IdentityId}) ";
                depts = session.CreateQuery(sql)
                    .SetParameterList(IdentityId, departmentIds)
                    .List<DepartmentModel>().ToList();
            }

            return depts;
        }

        /// <summary>
        /// 获取顶级的部门
        /// </summary>
        /// <returns></returns>
        public DepartmentModel SelectTopDepartment()
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // A department counts as top-level when ParentId is either empty or null. Only the
                // first match is returned.
                var sql = $"from {tableName} where {ParentId}='' or {ParentId}  is NULL;";
                return session.CreateQuery(sql)
                    .List<DepartmentModel>().FirstOrDefault();
            }
        }

        /// <summary>
        /// 获取指定的部门下的子部门
        /// </summary>
        /// <param name="deptid"></param>
        /// <param name="total"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        public List<DepartmentModel> SelectChildDepartments(string deptid, out int total, int page = 1, int size = 10, bool recursive = false)
        {
            // Without recursive, the direct children are returned sorted by Sort, page and size
            // are ignored, and total is their count. With recursive, all descendants are matched
            // by path prefix, and the department itself is left out by its identity.
            total = 0;
            List<DepartmentModel> depts = new List<DepartmentModel>();
            using (var session = new DataAccessor().OpenSession())
            {
                var sql = $"select a from {tableName} a where ";
                if (!recursive)
                {
                    sql += $" a.{ParentId}=:{ParentId} order by a.{ Sort} asc";
                    depts = session.CreateQuery(sql).SetParameter(ParentId, deptid)
                        .List<DepartmentModel>()
                        .ToList();
                    total = depts.Count;
                }
                else
                {
                    var department = this.Select(deptid);
                    if (department == null)
                    {
                        // An unknown deptid yields an empty list with total 0.
                        return depts;
                    }
                    var deptpath = department.DeptPath;
                    var dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
                    if (dbType != 4)
                    {
                        deptpath = department.DeptPath.Replace("\\", "/\\");
                    }
                    //添加左转意符
                    string sql2 = $" a.{IdentityId}<>{department.IdentityId} and a.{Path} like :{Path} escape '/' ";
                    string orderby = $"order by a.{Sort} asc ";
                    sql += sql2 + orderby;
                    var query = session.CreateQuery(sql).SetParameter(Path, deptpath + "%");
                    // Paging is on when page is greater than -1. For example, page 3 with size 10
                    // skips 20 rows and takes 10. With page -1 all descendants are returned and
                    // total stays 0.
                    if (page > -1)
                    {
                        //统计有几个条数据
                        var sqlcount = $"select count(*) from {tableName} a where " + sql2;
                        long ncount = session.CreateQuery(sqlcount).SetParameter(Path, deptpath + "%").UniqueResult<long>();
                        total = Convert.ToInt32(ncount);
                        //求开始位置
                        var start = (page - 1) * size;
                        query.SetFirstResult(start).SetMaxResults(size);
                    }
                    depts = query.List<DepartmentModel>().ToList();
                }
            }
            return depts;
        }

        /// <summary>
        /// 获取部门各种信息(在未指定ParentId时优先组织)
        /// </summary>
        /// <param name="page">第几页</param>
        /// <param name="size">每页的大小</param>
        /// <param name="total">总页数</param>
        /// <returns></returns>
        public List<DepartmentModel> GetDepartmentModelsPage(int page, int size, out int total)
        {
            // total receives the number of department rows, not a page count. The page query has
            // no ORDER BY, so the database decides which rows fall on each page.
            total = 0;
            var hql = $"select a from {tableName} as a  ";
            var counthql = $"select count(*) from {tableName} ";


            List<DepartmentModel> depts = new List<DepartmentModel>();
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    long ncount = session.CreateQuery(counthql).UniqueResult<long>();
                    total = Convert.ToInt32(ncount);
                    //求开始位置
                    var start = (page - 1) * size;
                    // Example: page 2 with size 25 starts at row 25 and returns at most 25 rows.
                    var autosql = session.CreateQuery(hql);
                    depts = autosql.SetFirstResult(start).SetMaxResults(size).List<DepartmentModel>().ToList();

                }
                catch (Exception ex)
                {
                    LogManager.Error("分页获取部门出错", $"msg:{ex}");
                    throw ex;
                }
            }

            return depts;
        }

        /// <summary>
        /// 获取指定主用职位的部门信息
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns></returns>
        public List<DepartmentModel> SelectManagerialByPosition(string positionId)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var positionType = typeof(PositionModel).Name;
                // This local ID holds the PositionModel property name and hides the class field of
                // the same name inside this method.
                var ID = P<PositionModel>((x) => x.ID);
                var parentId = P<PositionModel>((x) => x.ParentId);
                // Each department is joined to its main position. The result is the departments
                // whose main position's ParentId equals positionId, ordered by the position's
                // Sort.
                var sql = $"SELECT a from {tableName} a," +
                    $"{positionType} b " +
                    $" WHERE a.{MasterPositionId}=b.{ID} and b.{parentId}=:{parentId} order by b.{Sort} asc";
                return session.CreateQuery(sql).SetParameter(parentId, positionId)
                    .List<DepartmentModel>().ToList();
            }
        }
        #endregion

        /// <summary>
        /// 根据名称查询
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pageSize">每页数量 0为查询所有</param>
        /// <returns></returns>
        public IList<DepartmentModel> SearchByName(string name, int pageSize = 0, bool isAllLike = false)
        {
            List<DepartmentModel> list = new List<DepartmentModel>();
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    // By default the name must match at the start. With isAllLike it may appear
                    // anywhere, for example "%sales%" instead of "sales%".
                    var value = isAllLike ? string.Format("%{0}%", name) : string.Format("{0}%", name);
                    var sql = $"from {tableName} where {Name} like :{Name}";
                    var query = session.CreateQuery(sql).SetParameter(Name, value);
                    // A positive pageSize limits the result to the first pageSize matches. Zero or
                    // less returns them all.
                    if (pageSize > 0)
                    {
                        //分页查询
                        query.SetFirstResult(0).SetMaxResults(pageSize);
                    }

                    list = query.List<DepartmentModel>().ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the list built so far, empty at that point, is returned,
                // so callers cannot tell a failure from no matches.
                LogManager.Error("部门名称搜索出错:", ex?.ToString() ?? "", null);
            }

            return list;
        }


        /// <summary>
        /// 判断用户是否属于指定的部门
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="departmentId">部门Id</param>
        /// <param name="recursive">是否递归查询:所有子部门</param>
        public bool IsUserInDepartment(string userId, string departmentId, bool recursive)
        {
            // The department is found through its managerial position. SingleOrDefault throws if
            // the department has more than one such position, and a department with none raises
            // DepartmentNotFoundException.
            using (var session = new DataAccessor().OpenSession())
            {
                //部门
                var department = session.QueryOver<PositionModel>()
                    .Where(x => x.DeptId == departmentId && x.PositionType == (int)OrgType.ManagerialPosition).SingleOrDefault();
                if (department == null)
                {
                    throw new DepartmentNotFoundException();
                }

                // In the query built below, A is users, B is user-position links and C is
                // positions. A joins B on the user ID, C joins B on the position ID, and A's ID is
                // compared with a parameter named after the link's UserId property.
                Type upType = typeof(UserPositionModel);
                Type departType = typeof(PositionModel);
                Type userType = typeof(UserModel);

                var userId1 = P<UserModel>(x => x.ID);
                var ID2 = P<PositionModel>(x => x.ID);
                var positionPath = P<PositionModel>((x) => x.PositionPath);
                var upUserId = P<UserPositionModel>(x => x.UserId);
                var upPositionId = P<UserPositionModel>(x => x.PositionId);
                // Counts links between the user and the positions. When recursive is true, it
                // matches any position whose path starts with the department position's path,
                // which includes the position itself.
                var sql = string.Format("select count(*) from {0} A, {1} B, " +
                    "{2} C where  A.{3}=B.{4} " +
                    "and C.{5}=B.{6} " +
                    "and  A.{7}=:{8}",
                    userType, upType, departType,
                    userId1, upUserId,
                    ID2, upPositionId,
                    userId1, upUserId);
                if (recursive)
                {
                    // No escape characters are added to this pattern, unlike the department path
                    // queries, even though escape '/' is declared.
                    sql += " and C." + positionPath + " like :" + positionPath + " escape '/'";
                }
                else
                {
                    sql += " and C." + ID2 + " =:" + ID2 + " ";
                }

                // The user parameter is named after the UserPositionModel property, but the query
                // compares it with the user's own ID column.
                var query = session.CreateQuery(sql).SetParameter(upUserId, userId);
                if (recursive)
                {
                    query.SetParameter(positionPath, department.PositionPath + "%");
                }
                else
                {
                    // Without recursion, only a link to the department's managerial position
                    // itself counts. Positions in child departments are ignored.
                    query.SetParameter(ID2, department.ID ?? "");
                }
                var totalCount = Convert.ToInt32(query.UniqueResult<long>());
                // One or more matching links is enough. The count only tells whether the user is
                // in the department, not how many positions the user holds there.
                return totalCount > 0;
            }
        }



        /// <summary>
        /// 获取排序操作
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private Expression<Func<DepartmentModel, object>> GetOrderBy(string fieldName)
        {
            Expression<Func<DepartmentModel, object>> orderby = null;
            // The comparison is case-insensitive because the name is lower-cased first. For
            // example, "CreateTime" and "createtime" both sort by CreateTime.
            switch (fieldName.ToLower())
            {
                case "name":
                    //按名称排序
                    orderby = (dept) => dept.Name;
                    break;
                case "sort":
                    //按排序排序
                    orderby = (dept) => dept.Sort;
                    break;
                case "createtime":
                    //按创建时间排序
                    orderby = (dept) => dept.CreateTime;
                    break;
                case "code":
                    //按编码排序
                    orderby = (dept) => dept.Code;
                    break;
                default:
                    //默认排序是按名称排序
                    orderby = (dept) => dept.Name;
                    break;
            }
            return orderby;
        }

        /// <summary>
        /// Matches the given strings against department IDs.
        /// </summary>
        public List<DepartmentModel> GetDepartmentByUserIds(List<string> userIds)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                string hql = "from DepartmentModel u where u.ID in(:ID)";
                return session.CreateQuery(hql)
                    .SetParameterList("ID", userIds)
                    .List<DepartmentModel>().ToList();
            }
        }

        /// <summary>
        /// 获取导出部门信息
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public List<DepartmentImportInfo> GetExportDepartments(string departmentId)
        {
            // Returns null when departmentId matches no department. Otherwise each row carries the
            // department and the name and code of its main position. The aliases match
            // DepartmentImportInfo property names, so AliasToBean can fill them.
            using (var session = new DataAccessor().OpenSession())
            {
                IQuery query = null;
                string sql = string.Empty;
                var deptModel = Select(departmentId);
                if (deptModel != null)
                {
                    var positionType = typeof(PositionModel).Name;
                    // For a top-level department, every department in the table is exported, not
                    // only that department's subtree. The path filter applies only below the top
                    // level.
                    if (string.IsNullOrEmpty(deptModel.ParentId))
                    {
                        //说明是顶极部门
                        sql = $"SELECT d.{ID} as ID,d.{Name} as DepartmentName,d.{Code} as DepartmentCode,d.{Remark} as Remark,d.{ParentId} as ParentId,d.{Path} as DepartmentPath,p.Name as ManagerPositionName,p.Code as ManagerPositionCode FROM {tableName} as d," +
                          $"{positionType} as p WHERE d.{MasterPositionId} = p.ID";
                        query = session.CreateQuery(sql);
                    }
                    else
                    {
                        var dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
                        var deptpath = deptModel.DeptPath;
                        if (dbType != 4)
                        {
                            deptpath = deptpath.Replace("\\", "/\\");
                        }
                        // The join requires the main position to exist, so departments whose
                        // MasterPositionId matches no position are left out of the export.
                        sql = $"SELECT d.{ID} as ID,d.{Name} as DepartmentName,d.{Code} as DepartmentCode,d.{Remark} as Remark,d.{ParentId} as ParentId,d.{Path} as DepartmentPath,p.Name as ManagerPositionName,p.Code as ManagerPositionCode FROM {tableName} as d," +
                            $"{positionType} as p WHERE d.{MasterPositionId} = p.ID and  d.{Path} like :{Path} escape '/' ";

                        query = session.CreateQuery(sql).SetParameter(Path, deptpath + "%");
                    }
                    return query.SetResultTransformer(Transformers.AliasToBean(typeof(DepartmentImportInfo)))
                         .List<DepartmentImportInfo>().ToList();
                }
                return null;
            }
        }

        /// <summary>
        /// 获取用户所在部门路径
        /// </summary>
        public List<List<string>> GetUserDepartmentPaths(string userId)
        {
            // The user's position IDs lead to those positions' DepartmentPath strings. The
            // identities in those paths are mapped to department IDs. An empty userId returns an
            // empty list.
            List<List<string>> paths = new List<List<string>>();
            List<string> deptPaths = new List<string>();
            Dictionary<string, string> didDic = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(userId))
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    var sql = $"select {P<UserPositionModel>(x => x.PositionId)} from {typeof(UserPositionModel).Name} where {P<UserPositionModel>(x => x.UserId)}=:{P<UserPositionModel>(x => x.UserId)}";
                    var pids = session.CreateQuery(sql).SetParameter(P<UserPositionModel>(x => x.UserId), userId)
                        .List<string>().ToList();
                    if (pids.Count > 0)
                    {
                        sql = $"select {P<PositionModel>(x => x.DepartmentPath)} from {typeof(PositionModel).Name} where {P<PositionModel>(x => x.ID)} in (:{P<PositionModel>(x => x.ID)})";
                        deptPaths = session.CreateQuery(sql).SetParameterList(P<PositionModel>(x => x.ID), pids).List<string>().ToList();
                        List<string> distinctIds = new List<string>();
                        // The paths hold numeric identities. Splitting on the backslash and
                        // dropping the empty parts at both ends leaves just the identities.
                        deptPaths.ForEach(x => distinctIds.AddRange(x.Split(@"\").Where(i => !string.IsNullOrEmpty(i))));
                        sql = $"select {P<DepartmentModel>(x => x.IdentityId)},{P<DepartmentModel>(x => x.ID)} from {typeof(DepartmentModel).Name} where {P<DepartmentModel>(x => x.IdentityId)} in (:{P<DepartmentModel>(x => x.IdentityId)})";
                        // Distinct keeps each identity once in the IN list, which also keeps
                        // didDic.Add from meeting a repeated key.
                        foreach (var item in session.CreateQuery(sql).SetParameterList(P<DepartmentModel>(x => x.IdentityId), distinctIds.Distinct()).List())
                        {
                            // Each row comes back as an object array of [IdentityId, ID], keyed by
                            // the identity as a string to match the split path parts.
                            didDic.Add((item as Array).GetValue(0).ToString(), (item as Array).GetValue(1).ToString());
                        }
                    }
                }
            }

            // There is one output list per position path, so a user with two positions in the same
            // department gets two equal lists.
            foreach (var deptPath in deptPaths)
            {
                List<string> guidPath = new List<string>();
                // Reversing puts the deepest department first. For example, "\3\12\" gives the ID
                // for 12 and then the ID for 3. The empty parts at both ends find no key and are
                // dropped.
                deptPath.Split(@"\").Reverse().ToList().ForEach(d =>
                {
                    if (didDic.ContainsKey(d))
                    {
                        guidPath.Add(didDic[d]);
                    }
                });
                if (guidPath.Count > 0)
                {
                    paths.Add(guidPath);
                }
            }
            return paths;
        }

        /// <summary>
        /// 迁移组织机构的部门路径及职位路径等
        /// 版本：V2.10.0.0
        /// 修改点：从根节点往下遍历迁移
        /// </summary>
        public void MirgationOrgDeptPositionData()
        {
            // total counts every position and is used only in the progress log lines.
            // updatedPositions is reset so the log shows the count for this run.
            long total = 0;
            updatedPositions = 0;
            DepartmentModel departmentModel = null;
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    total = session.Query<PositionModel>().Count();
                    // A root is a position whose ParentId is null. A position with an empty-string
                    // ParentId is not treated as a root here.
                    var query = session.CreateQuery($"from PositionModel where ParentId is null");
                    if (query != null)
                    {
                        session.BeginTransaction();
                        var rootlist = query.List<PositionModel>();
                        if (rootlist != null && rootlist.Count > 0)
                        {
                            foreach (var root in rootlist)
                            {
                                query = session.CreateQuery("from DepartmentModel where MasterPositionId = :masterPositionId")
                                    .SetParameter("masterPositionId", root.ID);
                                departmentModel = query.List<DepartmentModel>().FirstOrDefault();
                                // A root position with no department pointing to it as
                                // MasterPositionId is passed over, and so is everything below it.
                                if (departmentModel != null)
                                {
                                    departmentModel.DeptPath = string.Format("\\{0}\\", departmentModel.IdentityId);
                                    root.PositionPath = string.Format("\\{0}\\", root.IdentityId);
                                    departmentModel.MasterPositionIdentityId = root.IdentityId;
                                    session.Update(departmentModel, departmentModel.IdentityId);
                                    root.DepartmentPath = departmentModel.DeptPath;
                                    session.Update(root, root.IdentityId);
                                    // Each root is committed on its own, and a new transaction is
                                    // begun for the next root.
                                    session.Transaction.Commit();
                                    session.BeginTransaction();
                                    updatedPositions++;
                                    if (departmentModel != null && root != null)
                                    {
                                        LogManager.Info("Init", $"{DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]")} update Org-dept&position total:{total},updated:{updatedPositions}");
                                        // UpdatePosition opens its own sessions and commits each
                                        // child on its own, so the subtree walk does not depend on
                                        // this session's open transaction.
                                        UpdatePosition(root, departmentModel);
                                        LogManager.Info("Init", $"{DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]")} update Org-dept&position total:{total},updated:{updatedPositions}");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The wrapper message carries a timestamp and the text that GetAllException builds
                // from ex.
                string error = PriroRo2Utility.GetAllException(ex);
                throw new Exception(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]") + " MirgationOrgDeptPositionData21000 error >> version=2.10.0.0 >> error=" + error);
            }
        }

        /// <summary>
        /// 子职位下的子部门及子职位的修改即修改path
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="parentDept"></param>
        public void UpdatePosition(PositionModel parent, DepartmentModel parentDept)
        {
            // The children are processed one by one, each in its own session and transaction. Each
            // is committed before its subtree is walked, so a failure deep in the tree leaves
            // earlier children already committed.
            var result = DataProviderManager.Instance.PositionDataProvider.GetChildren(parent.ID);
            foreach (var pos in result)
            {
                if (pos != null)
                {
                    DepartmentModel departmentModel;
                    using (var session = new DataAccessor().OpenSession())
                    {
                        try
                        {
                            session.BeginTransaction();
                            var query = session.CreateQuery("from DepartmentModel where ID=:deptId")
                                .SetParameter("deptId", pos.DeptId);
                            departmentModel = query.List<DepartmentModel>().FirstOrDefault();
                            if (departmentModel == null)
                            {
                                // A position whose DeptId matches no department is skipped with
                                // its children; the remaining siblings are still walked.
                                continue;
                            }
                            if (departmentModel != null)
                            {
                                // A type 16 position is a department's main position: that
                                // department is moved under parentDept and its path is rebuilt
                                // from parentDept's path. Any other position is moved into
                                // parentDept.
                                if (pos.PositionType == 16)
                                {
                                    departmentModel.ParentId = parentDept.ID;
                                    departmentModel.ParentIdentityId = parentDept.IdentityId;
                                    departmentModel.DeptPath = $"{parentDept.DeptPath}{departmentModel.IdentityId}\\";
                                    departmentModel.MasterPositionIdentityId = pos.IdentityId;
                                    session.Update(departmentModel, departmentModel.IdentityId);
                                    pos.ParentDeptId = parentDept.ID;
                                }
                                else
                                {
                                    pos.DeptId = parentDept.ID;
                                    // A department with no parent uses its own ID as ParentDeptId.
                                    pos.ParentDeptId = string.IsNullOrEmpty(departmentModel.ParentId) ? pos.DeptId : departmentModel.ParentId;
                                }               
                                // The position path always grows from the parent position's path.
                                // For example, parent "\1\40\" and identity 41 give "\1\40\41\".
                                pos.PositionPath = $"{parent.PositionPath}{pos.IdentityId}\\";
                                // DepartmentPath is copied from the department loaded by the
                                // position's DeptId value before the else branch changed it.
                                pos.DepartmentPath = departmentModel.DeptPath;
                                session.Update(pos, pos.IdentityId);
                            }
                            session.Transaction.Commit();
                            updatedPositions++;
                        }
                        catch (Exception ex)
                        {
                            // Rethrowing stops the whole walk. Siblings after the failing position
                            // and all deeper levels stay unchanged.
                            string error = PriroRo2Utility.GetAllException(ex);
                            throw new Exception(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]") + " MirgationOrgDeptPositionData21000 error >> version=2.10.0.0 >> error=" + error);
                        }
                    }
                    // The recursion continues with this position's department, so children of a
                    // non-department position inherit that department as their parent.
                    UpdatePosition(pos, departmentModel);
                }
            }
        }

        /// <summary>
        /// 递归修复丢失了主职位的部门
        /// </summary>
        /// <param name="parentDepartmentInfo">根部门</param>
        public void RepairErrorDepartment(DepartmentModel parentDepartmentInfo)
        {

            // The direct children are those whose ParentId equals the given department's ID. Each
            // child is checked and then walked in turn.
            List<DepartmentModel> childDepartments = Select(s => s.ParentId == parentDepartmentInfo.ID)?.ToList();
            foreach (var childDepartmentInfo in childDepartments)
            {
                try
                {
                    // The repair runs only when no position has the child's MasterPositionId. The
                    // new position reuses that ID, so the department's existing link still
                    // matches.
                    if (DataProviderManager.Instance.PositionDataProvider.Select(childDepartmentInfo.MasterPositionId) == null)
                    {
                        //补充部门主职位丢失的数据
                        var parentPositionInfo = DataProviderManager.Instance.PositionDataProvider.Select(parentDepartmentInfo.MasterPositionId);
                        // The recreated position copies the child's code, path and third-party ID,
                        // hangs under the parent department's main position, and gets a name
                        // suffix that marks it as repaired.
                        PositionModel newMasterPositionInfo = new PositionModel()
                        {
                            Code = childDepartmentInfo.Code,
                            CreateTime = DateTime.Now,
                            DepartmentPath = childDepartmentInfo.DeptPath,
                            PositionType = 16,
                            ParentId = parentDepartmentInfo.MasterPositionId,
                            DeptId = childDepartmentInfo.ID,
                            Name = childDepartmentInfo.Name+"_修复的",
                            ParentDeptId = parentDepartmentInfo.ID,
                            ThirdPartId = childDepartmentInfo.ThirdPartId,
                            Sort = childDepartmentInfo.IdentityId,
                            ID = childDepartmentInfo.MasterPositionId
                        };
                        // kk is read as the new position's identity. It is cast to int for both
                        // the path and the department's MasterPositionIdentityId.
                        var kk = DataProviderManager.Instance.PositionDataProvider.Insert(newMasterPositionInfo);
                        // The path is set on an entity loaded by a separate Select call. Whether
                        // it is saved depends on that provider's session handling.
                        DataProviderManager.Instance.PositionDataProvider.Select(s => s.IdentityId == (int)kk).FirstOrDefault().PositionPath = String.Format(@"{0}{1}\", parentPositionInfo.PositionPath, (int)kk);
                        // The department's numeric link to its main position is pointed at the new
                        // identity and written in its own session.
                        childDepartmentInfo.MasterPositionIdentityId = (int)kk;
                        using (var session = new DataAccessor().OpenSession())
                        {
                            session.Update(childDepartmentInfo, childDepartmentInfo.IdentityId);
                            session.Flush();
                        }
                    }
                    // The recursion runs for every child, repaired or not, so gaps deeper in the
                    // tree are also found.
                    RepairErrorDepartment(childDepartmentInfo);
                }
                catch (Exception ex)
                {
                    // An error is logged with the child's name and ID, and the loop goes on with
                    // the next sibling. The failing child's own subtree is not walked.
                    LogManager.Error("RepairErrorDepartmentError:" + childDepartmentInfo.Name + "|id:" + childDepartmentInfo.ID, $"msg:{ex}");
                }
            }
        }
    }
}
