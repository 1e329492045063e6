/*
 * Looks up DmsModuleMenuDataEntity rows through the AccessBase base class, using NHibernate
 * criteria instead of SQL text. The constructor fills four string fields from lambdas over the
 * entity's Id, ModuleId, TypeId and MenuId. Both lookup methods pass those strings to
 * Restrictions.Eq to build the same three equality restrictions on module, type and menu.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
	/// DmsModuleMenuDataProvider的MySql实现
    /// 类名：DmsModuleMenuDataProvider
    /// 描述：<菜单模块权限控制表>操作类
    /// 创建时间：2015-01-14
    /// </summary>
    public class MySqlDmsModuleMenuDataProvider : AccessBase<DmsModuleMenuDataEntity>, IDmsModuleMenuDataProvider
    {
        #region 私有变量
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// These strings are filled once in the constructor and reused by every query as the
        /// property names given to Restrictions.Eq.
        /// </summary>
        private string _idColomnName;
        private string _moduleIdName;
        private string _typeIdName;
        private string _menuIdName;
        #endregion

        #region 构造方法
        public MySqlDmsModuleMenuDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // 预加载
            _idColomnName = P(e => e.Id);
            _moduleIdName = P(e => e.ModuleId);
            _typeIdName = P(e => e.TypeId);
            _menuIdName = P(e => e.MenuId);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 该菜单是否已经分配给这个角色
        /// </summary>
        public bool IsExists(string moduleId, string typeId, int menuId)
        {
            // Builds one Eq restriction per argument. For example, ("sys", "role", 12) asks for
            // ModuleId "sys", TypeId "role" and MenuId 12.
            IList<ICriterion> queryBuilder = new List<ICriterion>
            {
                 NHibernate.Criterion.Restrictions.Eq(_moduleIdName, moduleId),
                 NHibernate.Criterion.Restrictions.Eq(_typeIdName, typeId),
                 NHibernate.Criterion.Restrictions.Eq(_menuIdName, menuId)
            };

            // The count is taken over the Id property, using the same restriction list.
            int count = this.SelectTotalCount(_idColomnName, new NHibernateQueryParameter
            {
                QueryExpresses = queryBuilder,
            });

            // Any count above zero, whether 1 or several duplicate rows, yields true; zero yields
            // false.
            if (count > 0) { return true; }

            return false;
        }

        /// <summary>
		/// 取得某一条数据
		/// </summary>
        /// <returns>返回DmsModuleMenuEntity类对象</returns>
        public DmsModuleMenuDataEntity GetDmsModuleMenu(string moduleId, string typeId, int menuId)
        {
            IList<ICriterion> queryBuilder = new List<ICriterion>
            {
                 NHibernate.Criterion.Restrictions.Eq(_moduleIdName, moduleId),
                 NHibernate.Criterion.Restrictions.Eq(_typeIdName, typeId),
                 NHibernate.Criterion.Restrictions.Eq(_menuIdName, menuId)
            };

            // Uses the same criteria as IsExists, so the two methods target the same rows for the
            // same arguments.
            return this.SelectOne(queryBuilder);
        }
        #endregion
    }
}
