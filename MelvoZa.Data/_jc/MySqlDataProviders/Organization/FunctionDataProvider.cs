/*
 * Stores and queries function records (FunctionModel) and their assignments to members
 * (MemberFunctionModel) through NHibernate. Nearly every method opens its own session from a new
 * DataAccessor, runs one QueryOver, HQL statement or entity operation, and disposes the session
 * before returning. Inserts and some HQL deletes go through the inherited AccessBase helpers
 * Insert and UpdateBYHQL. An assignment row links a FunctionId to a MemberId and an integer
 * MemberType, with an integer PermissionValue. Functions form a tree through ParentId, which the
 * child lookup, the name check and the custom delete rely on. The Set methods replace assignments
 * by deleting matching rows and then saving new ones inside one transaction.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Package.Log;
using NHibernate;
using NHibernate.Cfg;
using System;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
	/// <summary>
	/// 功能管理
	/// </summary>
	public class FunctionDataProvider : AccessBase<FunctionModel>
	{
		/// <summary>
		/// The class declares no fields, so an instance carries no state of its own between calls.
		/// </summary>
		public FunctionDataProvider()
		{

		}

		/// <summary>
		/// 添加功能
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public void Create(FunctionModel model)
		{
			// Delegates to the Insert method inherited from AccessBase<FunctionModel>.
			Insert(model);
		}

		/// <summary>
		/// 添加用户功能
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public void CreateMember(MemberFunctionModel model)
		{

		}

		/// <summary>
		/// 删除功能
		/// </summary>
		/// <param name="functionId"></param>
		/// <returns></returns>
		public void Delete(string functionId)
		{

			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				// Loads the entity so it can be removed through the session; when no row has this
				// id the result is null and nothing is deleted.
				var entity = dbSession.QueryOver<FunctionModel>().Where(x => x.ID == functionId)
					.SingleOrDefault();
				if (entity != null)
				{
					dbSession.Delete(entity);
					// No transaction is committed here, so the flush is what sends the DELETE to
					// the database before the session is disposed.
					dbSession.Flush();
				}
			}

		}
		/// <summary>
		/// 删除用户功能
		/// </summary>		
		public void DeleteMember(int id)
		{

			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				var entity = dbSession.QueryOver<MemberFunctionModel>().Where(x => x.ID == id);
				if (entity != null)
				{

                    // Removes every row that matches the id one by one, flushing after each so
                    // each DELETE is issued straight away.
                    foreach (var a in entity.List().ToList())
                    {
                        dbSession.Delete(a);
                        dbSession.Flush();
                    }
                    return;
                }
			}

		}

		/// <summary>
		/// 删除用户功能
		/// </summary>
		/// <param name="functionId"></param>
		/// <returns></returns>
		public void DeleteMember(string functionId, string memberId, MemberType memberType)
		{
			string sql = string.Empty;
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// MemberType is bound as its int value because assignment rows store the member type
			// as an integer.
			parameters.Add("MemberType", (int)memberType);
			parameters.Add("MemberId", memberId);
			// With a function id only that one assignment is removed; with an empty or null id
			// every assignment of this member and member type is removed, e.g. member "u1" of type
			// 0 loses all its function rows.
			if (!string.IsNullOrEmpty(functionId))
			{
				sql = "delete from MemberFunctionModel where FunctionId=:FunctionId and  MemberId=:MemberId and MemberType=:MemberType";
				parameters.Add("FunctionId", functionId);
			}
			else
			{
				sql = "delete from MemberFunctionModel where MemberId=:MemberId and MemberType=:MemberType";
			}

			// Runs the HQL bulk delete with the named parameters through the inherited helper; its
			// return value is not used here.
			UpdateBYHQL(sql, parameters);
		}

		/// <summary>
		/// 删除用户功能
		/// </summary>
		/// <param name="functionId"></param>
		/// <returns></returns>
		public void DeleteMember(string functionId, List<string> memberIds)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				// SetParameterList expands memberIds into the IN clause, so all listed members
				// lose their assignment to this one function in a single statement.
				string sql = "delete from MemberFunctionModel where FunctionId=:FunctionId and  MemberId in(:MemberId)";
				dbSession.CreateQuery(sql)
					.SetParameter("FunctionId", functionId)
					.SetParameterList("MemberId", memberIds)
					.ExecuteUpdate();
			}
		}

		/// <summary>
		/// 删除自定义功能
		/// </summary>
		/// <param name="functionId"></param>
		/// <returns></returns>
		public bool DeleteCustomFunction(string functionId)
		{
			// A null or empty id returns false without touching the database.
			if (string.IsNullOrEmpty(functionId))
				return false;
			// Removes the function itself and its direct children only: deleting A also deletes B
			// where B.ParentId is A, but a row C whose ParentId is B stays.
			string sql = "delete from FunctionModel where ID=:ID or ParentId=:ID ";
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("ID", functionId);
			// Returns true when UpdateBYHQL reports a positive count.
			return UpdateBYHQL(sql, parameters) > 0;
		}

		/// <summary>
		/// 获取所有功能列表
		/// </summary>
		/// <returns></returns>
		public List<FunctionModel> Select()
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				// Reads the whole table with no filter or ordering.
				var model = dbSession.QueryOver<FunctionModel>();
				if (model != null)
				{
					return model.List().ToList();
				}
			}
			return null;
		}

		/// <summary>
		///  获取功能
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public FunctionModel Select(string id)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				var model = dbSession.QueryOver<FunctionModel>().Where(x => x.ID == id);
				if (model != null)
				{
					// If several rows share the id, the first one returned by the query is used;
					// no match gives null.
					return model.List().ToList().FirstOrDefault();
				}
			}
			return null;
		}

		/// <summary>
		/// 获取用户功能
		/// </summary>
		/// <param name="parentId"></param>
		/// <param name="memberIds"></param>
		/// <returns></returns>
		public List<MemberFunctionModel> GetUserFunctionModels(string parentId, List<string> memberIds)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				Dictionary<string, object> parameters = new Dictionary<string, object>();
				parameters.Add("MemberId", memberIds);
				string hql = string.Empty;
				// Without a parent id the query returns every assignment of the listed members;
				// with one it keeps only assignments whose function has that ParentId, i.e. direct
				// children of that parent.
				if (string.IsNullOrEmpty(parentId))
				{
					// The comma join with f.ID=mf.FunctionId drops assignments whose FunctionId
					// has no matching function row.
					hql = "select mf from FunctionModel as f,MemberFunctionModel mf where f.ID=mf.FunctionId   and  mf.MemberId in (:MemberId)";
				}
				else
				{
					hql = "select mf from FunctionModel as f,MemberFunctionModel mf where f.ID=mf.FunctionId and  f.ParentId=:ParentId  and  mf.MemberId in (:MemberId)";

					parameters.Add("ParentId", parentId);
				}
				var iQuery = dbSession.CreateQuery(hql);
				// Collection values must be bound with SetParameterList so the IN (:MemberId)
				// clause expands; the List<string> of member ids takes the ICollection branch,
				// while the string ParentId falls through to SetParameter.
				foreach (string key in parameters.Keys)
				{
					var arr = parameters[key];

					if (arr is Array)
					{
						iQuery.SetParameterList(key.ToString(), (Array)arr);
					}
					else if (arr is System.Collections.ICollection)
					{
						iQuery.SetParameterList(key.ToString(), arr as System.Collections.ICollection);
					}
					else iQuery.SetParameter(key.ToString(), parameters[key]);

				}

				return  iQuery.List<MemberFunctionModel>().ToList();
			}
        }


        /// <summary>
        /// 获取用户功能
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="memberIds"></param>
        /// <returns></returns>
        public List<MemberFunctionModel> GetUserFunctionModel(string functionId, List<string> memberIds)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("MemberId", memberIds);
                // Same join as GetUserFunctionModels, but restricted to the single function whose
                // ID is given, so the result is that function's assignments for the listed
                // members.
                string hql =  "select mf from FunctionModel as f,MemberFunctionModel mf where f.ID=mf.FunctionId and  f.ID=:ID  and  mf.MemberId in (:MemberId)";

                parameters.Add("ID", functionId);
              
                var iQuery = dbSession.CreateQuery(hql);
                // Binds parameters the same way as GetUserFunctionModels: lists through
                // SetParameterList, single values through SetParameter.
                foreach (string key in parameters.Keys)
                {
                    var arr = parameters[key];

                    if (arr is Array)
                    {
                        iQuery.SetParameterList(key.ToString(), (Array)arr);
                    }
                    else if (arr is System.Collections.ICollection)
                    {
                        iQuery.SetParameterList(key.ToString(), arr as System.Collections.ICollection);
                    }
                    else iQuery.SetParameter(key.ToString(), parameters[key]);

                }

                return iQuery.List<MemberFunctionModel>().ToList();
			}
        }


        /// <summary>
        /// Reports whether a function other than functionId already uses the name; passing the
        /// edited function's own id keeps it from matching itself.
        /// </summary>
        public bool ExistFunctionByNameAandPid(string name, string functionId, string parentId)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                List<FunctionModel> list;
                // With no parent id the name is checked across all functions; with one, only among
                // siblings sharing that ParentId.
                if (string.IsNullOrEmpty(parentId))
                {
                    list = dbSession.QueryOver<FunctionModel>().Where(x => x.ID != functionId && x.Name == name).List().ToList();

                }
                else
                {
                    list = dbSession.QueryOver<FunctionModel>().Where(x => x.ParentId == parentId && x.ID != functionId && x.Name == name).List().ToList();
                }
                return list.Any();
            }
        }

        /// <summary>
        /// 获取功能所有分配的对象
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public List<MemberFunctionModel> GetMemberFunctions(string functionId)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Returns all assignment rows of one function, of every member and member type.
                var model = dbSession.QueryOver<MemberFunctionModel>().Where(x => x.FunctionId == functionId);
                return model.List().ToList();
            }
        }

        /// <summary>
        /// 获取所有分配的对象 分组
        /// </summary>
        /// <returns></returns>
        public List<FunctionMemberInfo> GetFunctionMembers()
        {

            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Yields each distinct MemberId and MemberType pair once, however many functions
                // that member holds; the aliases match FunctionMemberInfo property names.
                string hql = "select distinct mf.MemberId as MemberId,mf.MemberType as MemberType  from MemberFunctionModel mf";

                var iQuery = dbSession.CreateQuery(hql);

                // AliasToBean fills each FunctionMemberInfo by copying every column alias into the
                // property of the same name.
                return iQuery.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<FunctionMemberInfo>()).List<FunctionMemberInfo>().ToList();
            }

        }

        /// <summary>
        /// 获取功能所分配的成员
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="memberType"></param>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public List<MemberFunctionModel> GetMemberFunction(string memberId, MemberType memberType, string functionId)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // An empty or null function id returns all assignments of the member and type;
                // otherwise only the one for that function.
                if (string.IsNullOrEmpty(functionId))
                {
                    var model = dbSession.QueryOver<MemberFunctionModel>().Where(x =>
                    x.MemberId == memberId && x.MemberType == (int)memberType);

                    return model.List().ToList();
                }
                else
                {
                    var model = dbSession.QueryOver<MemberFunctionModel>().Where(x => x.FunctionId == functionId && x.MemberId == memberId && x.MemberType == (int)memberType);

                    return model.List().ToList();
                }

            }
        }

        /// <summary>
        /// 获取功能所有分配的对象
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public List<MemberFunctionModel> SelectMember(string functionId)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                var entity = dbSession.QueryOver<MemberFunctionModel>().Where(x => x.FunctionId == functionId);
                if (entity != null)
                {
                    return entity.List().ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// 获取用户有权限的对象的功能个数
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public int SelectMemberFunctionCountByUserId(string userid)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Counts the user's assignment rows whose MemberType equals 0 and PermissionValue
                // equals 1.
                return dbSession.QueryOver<MemberFunctionModel>().Where(x => x.MemberId == userid && x.MemberType == 0 && x.PermissionValue == 1).RowCount();

            }
        }


        /// <summary>
        /// 获取用户功能
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MemberFunctionModel SelectMember(int id)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                var entity = dbSession.QueryOver<MemberFunctionModel>().Where(x => x.ID == id);
                if (entity != null)
                {
                    // Takes the first row with this id, or null when none exists.
                    return entity.List().ToList().FirstOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// 更新功能信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void Update(FunctionModel model)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Update attaches the model to this session under its ID, and the flush writes the
                // UPDATE since no transaction is committed.
                dbSession.Update(model, model.ID);
                dbSession.Flush();
            }
        }

        /// <summary>
        /// 更新用户功能信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void UpdateMember(MemberFunctionModel model)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Same attach and flush pattern as Update, for an assignment row.
                dbSession.Update(model, model.ID);
                dbSession.Flush();
            }
        }

        /// <summary>
        /// 获取功能下面所有的节点
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public List<FunctionModel> GetChildren(string parentId)
        {
            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Returns the parent row itself together with its direct children; deeper
                // descendants are not included.
                var iQuery = dbSession.QueryOver<FunctionModel>().Where(x => x.ParentId == parentId || x.ID == parentId);

                return iQuery.List().ToList();

            }
        }
        /// <summary>
        /// 为功能分配成员
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="members"></param>
        public void SetFunctionMembers(string functionId, List<MemberFunctionInfo> members)
        {

            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                try
                {

                    // The delete and all saves share this transaction, so they are committed
                    // together or rolled back together.
                    dbSession.BeginTransaction();
                    // Existing rows for this function and these members are deleted first, so
                    // re-saving a member replaces its row rather than leaving an old one beside
                    // it.
                    string sql = "delete from MemberFunctionModel where FunctionId=:FunctionId and MemberId in(:MemberId)";
                    int delFunctionId = dbSession.CreateQuery(sql).SetParameter("FunctionId", functionId)
                        .SetParameterList("MemberId", members.Select(x => x.MemberId)).ExecuteUpdate();
                    foreach (var item in members)
                    {
                        // One new row per member, with enum values stored as ints.
                        dbSession.Save(new MemberFunctionModel()
                        {
                            FunctionId = functionId,
                            MemberId = item.MemberId,
                            MemberType = (int)item.MemberType,
                            PermissionValue = (int)item.PermissionValue,
                        });
                    }
                    dbSession.Transaction.Commit();


                }
                catch (Exception ex)
                {
                    // The exception is logged and the transaction rolled back; it is not rethrown,
                    // so the caller gets no signal that nothing was saved.
                    LogManager.Error("functionDBSetFunctionMembers1Error:", string.Format("msg:{0}", ex));
                    dbSession.Transaction.Rollback();
                }


            }
        }

        /// <summary>
        /// 为功能分配成员
        /// </summary>
        public void SetFunctionMembers(List<string> functionIds, List<MemberFunctionInfo> members)
        {

            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                try
                {

                    dbSession.BeginTransaction();
                    // Deletes every pairing of the listed functions with the listed members:
                    // functions F1, F2 and members M1, M2 clear up to four rows before up to four
                    // are saved again.
                    string sql = "delete from MemberFunctionModel where FunctionId in(:FunctionId) and MemberId in(:MemberId)";
                    int delFunctionId = dbSession.CreateQuery(sql).SetParameterList("FunctionId", functionIds)
                        .SetParameterList("MemberId", members.Select(x => x.MemberId)).ExecuteUpdate();
                    foreach (var functionId in functionIds)
                    {
                        // Blank function ids are skipped when saving, as are null members or
                        // members with a blank MemberId below.
                        if (string.IsNullOrWhiteSpace(functionId))
                            continue;
                        foreach (var item in members)
                        {
                            if (item != null && !string.IsNullOrWhiteSpace(item.MemberId))
                            {
                                dbSession.Save(new MemberFunctionModel()
                                {
                                    FunctionId = functionId,
                                    MemberId = item.MemberId,
                                    MemberType = (int)item.MemberType,
                                    PermissionValue = (int)item.PermissionValue,
                                });
                            }
                        }
                    }
                    dbSession.Transaction.Commit();


                }
                catch (Exception ex)
                {
                    LogManager.Error("functionDBSetFunctionMembers2Error:", string.Format("msg:{0}", ex));
                    dbSession.Transaction.Rollback();
                }
            }
        }

        /// <summary>
        /// 为成员分配功能
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="memberType"></param>
        /// <param name="members"></param>
        public void SetMemberFunctions(string memberId, MemberType memberType, List<MemberFunctionInfo> members)
        {

            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Same delete-then-save order as SetFunctionMembers, scoped to one member and
                // type; Distinct below removes repeated function ids from the IN list.
                dbSession.BeginTransaction();
                string sql = "delete from MemberFunctionModel where MemberId =:MemberId and MemberType=:MemberType and FunctionId in(:FunctionId)";
                int delFunctionId = dbSession.CreateQuery(sql).SetParameter("MemberId", memberId).SetParameter("MemberType", (int)memberType)
                    .SetParameterList("FunctionId", members.Select(x => x.FunctionId).Distinct()).ExecuteUpdate();
                // Each item becomes one row for this member, taking FunctionId and PermissionValue
                // from the item and the member type from the argument.
                foreach (var item in members)
                {
                    dbSession.Save(new MemberFunctionModel()
                    {
                        FunctionId = item.FunctionId,
                        MemberId = memberId,
                        MemberType = (int)memberType,
                        PermissionValue = (int)item.PermissionValue,
                    });
                }

                dbSession.Transaction.Commit();

            }
        }

        /// <summary>
        /// 删除功能分配的成员
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="members"></param>
        public void DeleteMemberFunction(string functionId, List<MemberFunctionInfo> members)
        {

            using (ISession dbSession = new DataAccessor().OpenSession())
            {
                // Only the MemberId of each item is used; MemberType and PermissionValue in the
                // list play no part in which rows are deleted.
                dbSession.BeginTransaction();
                string sql = "delete from MemberFunctionModel where FunctionId=:FunctionId and MemberId in(:MemberId)";
                int delFunctionId = dbSession.CreateQuery(sql).SetParameter("FunctionId", functionId)
                    .SetParameterList("MemberId", members.Select(x => x.MemberId)).ExecuteUpdate();

                dbSession.Transaction.Commit();

            }
        }

    }
}
