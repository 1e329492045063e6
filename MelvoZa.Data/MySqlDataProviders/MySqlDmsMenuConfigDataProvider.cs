/*
 * Reads menu configuration records through NHibernate, filtered by module text, category, id or
 * parent ids. Property-based column names are resolved once in the constructor and reused by the
 * criteria queries. The two-argument list query joins configs to module-menu rows in HQL and
 * copies each matching row's visibility and sort number onto the config it returns. The id and
 * parent-id lookups each open and dispose their own session per call, and those lookups plus the
 * HQL query rethrow any exception wrapped in a DataAccessException.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsMenuConfigDataProvider : AccessBase<DmsMenuConfigDataEntity>, IDmsMenuConfigDataProvider
    {
        /// <summary>
        /// Mapped column names, computed from property expressions in the constructor so criteria
        /// strings follow the entity's property names.
        /// </summary>
        private readonly string _columnMenuId;
        private readonly string _columnModeleType;
        private readonly string _columnType;
        private readonly string _columnParentId;
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsMenuConfigDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnMenuId = P(p => p.Id);
            _columnModeleType = P(p => p.ModeleType);
            _columnType = P(p => p.Type);
            _columnParentId = P(p => p.ParentId);
        }

        /// <summary>
        /// Returns true when the scalar query over Id with the given criteria yields a positive
        /// integer.
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            var result = SelectExecuteScalar(p => p.Id, new NHibernateQueryParameter
            {
                QueryExpresses = expresses
            });
            // A null scalar means nothing came back, so no match.
            if (result == null)
            {
                return false;
            }

            // If the text does not parse, count stays 0 and the method returns false.
            int.TryParse(result.ToString(), out var count);

            return count > 0;
        }

        /// <summary>
        /// 获取菜单配置
        /// </summary>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        public List<DmsMenuConfigDataEntity> GetMenuConfigTypeList(string moduleType)
        {
            IList<ICriterion> expresses = new List<ICriterion>();
            // Substring match, so a moduleType of "Pay" also matches a stored value such as
            // "Payroll".
            expresses.Add(Restrictions.Like(_columnModeleType, string.Format("%{0}%", moduleType)));

            IList<Order> orders = new List<Order>();
            // The second argument true makes the order ascending by Id.
            orders.Add(new Order(_columnMenuId, true));

            NHibernateQueryParameter param = new NHibernateQueryParameter
            {
                QueryExpresses = expresses,
                QueryOrders = orders
            };

            var list = Select(param).ToList();

            if (list?.Count == 0)
            {
                list = Select(param).ToList();
            }

            return list;
        }


        /// <summary>
        /// 获取菜单配置
        /// </summary>
        /// <param name="moduleType">模块名称：比如劳资模块</param>
        /// <param name="type">类别名称：比如:日报表</param>
        public List<DmsMenuConfigDataEntity> GetMenuConfigTypeList(string moduleType, string type)
        {
            try
            {
                var entityName = typeof(DmsMenuConfigDataEntity).Name;
                var entityModuleMenuName = typeof(DmsModuleMenuDataEntity).Name;
                //DmsModuleMenuDataEntity -N-to--DmsMenuConfigDataEntity

                var isShow = this.P<DmsModuleMenuDataEntity>(p => p.IsShow);
                var sortNum = this.P<DmsModuleMenuDataEntity>(p => p.SortNum);
                var menuId = this.P<DmsModuleMenuDataEntity>(p => p.MenuId);
                var ModuleId = this.P<DmsModuleMenuDataEntity>(p => p.ModuleId);//模块
                var TypeId = this.P<DmsModuleMenuDataEntity>(p => p.TypeId);//类别
                string id = P(p => p.Id);
                string ModeleType = P(p => p.ModeleType);

                // The HQL returns rows of three values: the config entity A and the IsShow and
                // SortNum of the joined module-menu row B, paired on A.Id = B.MenuId. ModuleId and
                // TypeId must equal the arguments exactly, while ModeleType and type only need to
                // contain them. Placeholders {7} and {9} reuse the property names as parameter
                // names.
                var hql = " SELECT A,B.{0},B.{1} FROM {2} A , {3} B where A.{4} = B.{5} and B.{6} =:{7} and B.{8} = :{9}  and A.{10} like :modeleTypeLike and type like :typeLike order by B.{11}";
                hql = string.Format(hql, isShow, sortNum, entityName, entityModuleMenuName, id, menuId, ModuleId, ModuleId,
                    TypeId, TypeId, ModeleType, sortNum
                );
                            
                var param = new Dictionary<string, object>();
                // These keys must be the same property-name strings substituted into the named
                // parameters above, or the query fails on binding.
                param.Add(ModuleId, moduleType);
                param.Add(TypeId, type);
                param.Add("modeleTypeLike", "%" + moduleType + "%");
                param.Add("typeLike", "%" + type + "%");

                var list = SelectCustomByHQL(hql, param);

                var result = new List<DmsMenuConfigDataEntity>();

                // Each row is an object array in select order. A null IsShow or SortNum makes
                // ToString throw, and that surfaces as a DataAccessException.
                foreach (object[] objs in list)
                {
                    // The joined values overwrite the config entity's own IsShow and SortNum, so
                    // results carry the per-module, per-category settings.
                    var arr = (DmsMenuConfigDataEntity)objs[0];
                    arr.IsShow = Convert.ToInt32(objs[1].ToString());
                    arr.SortNum = Convert.ToInt32(objs[2].ToString());
                    result.Add(arr);
                }
                return result;
            }
            catch (ObjectNotFoundException ex)
            {
                throw new DataAccessException(string.Format("查询失败"), ex);
            }
            catch (Exception exc)
            {
                throw new DataAccessException(string.Format("查询失败"), exc);
            }
        }
              

        /// <summary>
        /// 菜单配置编号查询
        /// </summary>
        /// <param name="id">编号</param>
        public DmsMenuConfigDataEntity GetMenuConfigById(int id)
        {
            try
            {
                // The session is disposed when the using block ends, so the entity is returned
                // after its session has closed.
                using (ISession session = new DataAccessor().OpenSession())
                {
                    ICriterion exp = null;
                    exp = Restrictions.Eq(_columnMenuId, id);
                    // FirstOrDefault yields null when no config has this id.
                    return session.QueryOver<DmsMenuConfigDataEntity>()
                    .Where(exp)
                    .List<DmsMenuConfigDataEntity>().FirstOrDefault();
                }
            }
            catch (ObjectNotFoundException ex)
            {
                throw new DataAccessException(string.Format("查询失败"), ex);
            }
            catch (Exception exc)
            {
                throw new DataAccessException(string.Format("查询失败"), exc);
            }
        }

        /// <summary>
        /// 获取菜单配置
        /// </summary>
        /// <param name="parentIds">父Id</param>
        /// <param name="typeName">类别名称</param>
        /// <param name="moduleName">模块名称</param>
        public List<DmsMenuConfigDataEntity> GetMenuConfigByParentId(string parentIds, string typeName, string moduleName)
        {
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    // "3,,5," splits to ["3","5"] because empty entries are dropped. The ids stay
                    // strings when passed to the In restriction.
                    var ids = parentIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    var idsExpress = Restrictions.In(_columnParentId, ids);

                    // ModeleType is matched against moduleName; typeName is used only in the
                    // join condition.
                    AbstractCriterion express = idsExpress && Restrictions.Like(_columnModeleType, "%" + moduleName + "%");

                    DmsModuleMenuDataEntity moduleMenuAlias = null;

                    // The left join puts the module and type test in the join condition rather
                    // than the where clause. Configs with no matching module-menu row are
                    // therefore still returned, filtered only by parent id and module text.
                    var where = session.QueryOver<DmsMenuConfigDataEntity>().Left.JoinAlias(
                        c => c.ModuleMenus, () => moduleMenuAlias,
                        m => m.ModuleId == moduleName && m.TypeId == typeName)
                                                                                .Where(express).List<DmsMenuConfigDataEntity>().ToList();
                    return where;
                }
            }
            catch (ObjectNotFoundException ex)
            {
                throw new DataAccessException(string.Format("查询失败"), ex);
            }
            catch (Exception exc)
            {
                throw new DataAccessException(string.Format("查询失败"), exc);
            }
        }
    }
}
