/*
 * Manages ui_subnavigation rows through the inherited AccessBase members: plain insert, delete,
 * select and update pass through, and display state and order change through HQL built from
 * strings that P yields for entity properties. The constructor fills those strings once, and every
 * HQL method formats them into the statement together with TableName. UpdateSort shifts a
 * contiguous range of NavSort values inside one NavType, and UpdateActivity keeps one active row
 * per NavType.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlUiSubnavigationDataProvider : AccessBase<UiSubnavigationDataEntity>, IUiSubnavigationDataProvider
    {
        #region - Constructors -

        protected DataProviderFactory _dataProviderFactory;

        public MySqlUiSubnavigationDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // _colIndexStor and _colIndexNavSort both come from the NavSort selector; the sorting
            // in SelectAll uses _colIndexStor.
            _colIndexStor = P(p => p.NavSort);
            _colIndexNavNav = P(p=>p.NavNav);
            _colIndexNaVid = P(p=>p.NavId);
            _colIndexNavActivity = P(p=>p.NavActivity);
            _colIndexNavSort = P(p=>p.NavSort);
            _colIndexNavType = P(p=>p.NavType);
        }
        #endregion

        #region - GetColumnsOrdinal -

        protected string _colIndexStor;
        protected string _colIndexNavNav;
        protected string _colIndexNaVid;
        private string _colIndexNavActivity;
        private string _colIndexNavSort;
        private string _colIndexNavType;

        // SQL语句
        private const string SQL_UPDATE_SHOW = @"UPDATE ui_subnavigation " +
            " SET nav_nav= (case nav_nav when 0 then 1 else  0 end) WHERE nav_id=@nav_id";

        private const string SQL_UPDATE_ACTIVITY =
            @"UPDATE ui_subnavigation SET nav_activity=(case nav_id when @nav_id then 1 else 0 end);";

        /// <summary>
        /// Placeholders: {0} table, {1} sort column, {2}/{3} the two sort values as literals,
        /// {4}/{5} named parameter names, {6}/{7} type column and value, {8}/{9} NavId column and
        /// the literal 1. Rows whose NavId is 1 are left out of the shift.
        /// </summary>
        private const string SQL_UPDATE_SORT_UP = @"update {0} set {1}=(case {1} when {2} then {3} else {1}-1 end) where {8}<>'{9}' and {6}= '{7}' and  {1}>=:{4} and {1}<=:{5};";
        private const string SQL_UPDATE_SORT_DOWN = @"update {0} set {1}=(case {1} when {2} then {3} else {1}+1 end) where {8}<>'{9}' and  {6}= '{7}' and {1}>=:{4} and {1}<=:{5};";
        #endregion

        #region - IUiSubnavigationDataProvider Members -


        public void Insert(UiSubnavigationDataEntity entity)
        {
            // A null key leaves entity.NavId untouched; otherwise the returned key is converted to
            // int and written back onto the entity.
            var key = base.Insert(entity);
            if (key != null)
            {
                entity.NavId = Convert.ToInt32(key);
            }
        }

        public void DeleteByPrimaryKeys(int NavId) { base.DeleteByPrimaryKeys(NavId); }


        public List<UiSubnavigationDataEntity> SelectAll(bool isSortDesc)
        {
            IList<Order> order = new List<Order>();
            if (!string.IsNullOrEmpty(_colIndexStor))
            {
                // The second Order argument is ascending, so isSortDesc false sorts NavSort
                // ascending; when _colIndexStor is empty no ordering is added.
                order.Add(new Order(_colIndexStor, !isSortDesc));
            }
            return base.Select(new NHibernateQueryParameter { QueryOrders = order }).ToList();
        }

        /// <summary>
        /// 获取SubnavData集合
        /// </summary>
        /// <param name="expresses">检索条件集合</param>
        /// <param name="isSortDesc">排序方式，true为desc</param>
        /// <returns>UiSubnavigationDataEntity集合</returns>
        public List<UiSubnavigationDataEntity> SelectAll(IList<ICriterion> expresses, bool isSortDesc)
        {
            IList<Order> order = new List<Order>();
            if (!string.IsNullOrEmpty(_colIndexStor))
            {
                order.Add(new Order(_colIndexStor, !isSortDesc));
            }
            return base.Select(new NHibernateQueryParameter { QueryExpresses = expresses, QueryOrders = order }).ToList();
        }

        public void UpdateByPrimaryKeys(UiSubnavigationDataEntity entity, int key)
        {
            // Sets the key on the entity, so the one-argument update it then calls targets row
            // key.
            entity.NavId = key;
            this.UpdateByPrimaryKeys(entity);
        }

        public UiSubnavigationDataEntity SelectByPrimaryKeys(int NavId)
        {
            return base.SelectByPrimaryKeys(NavId);
        }

        public void UpdateShow(int navId)
        {
            // Flips NavNav for one row: 0 becomes 1 and any other value becomes 0. The parameter
            // takes the NavId property string as its name.
            var hql = string.Format(@"update {0} a set a.{1} = (case a.{1} when 0 then 1 else  0 end) where a.{2}=:{2} ",
                TableName, _colIndexNavNav, _colIndexNaVid);
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add(_colIndexNaVid, navId);
            this.UpdateBYHQL(hql, paramters);
        }

        public void UpdateActivity(int navId, int navType)
        {
            // Runs over all rows of the given NavType, setting NavActivity to 1 on the navId row
            // and 0 on the rest. For type 2 rows 7, 8 and 9 with navId 8, only row 8 ends up
            // active; other types are untouched.
            var hql = string.Format(@"update {0} a set a.{1} = (case  when a.{2}=:{2} then 1 else  0 end) where a.{3}=:{3} ",
                TableName, _colIndexNavActivity, _colIndexNaVid, _colIndexNavType);
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add(_colIndexNaVid, navId);
            paramters.Add(_colIndexNavType, navType);
            this.UpdateBYHQL(hql, paramters);
        }

        public void UpdateSort(int nav_sort1, int nav_sort2, string direct, int navType)
        {
            string sql = string.Empty;
            var navid = P(p => p.NavId);
            var sort = P(p => p.NavSort);
            var sort2 = P(p => p.NavSort) + "2";
            var type = P(p => p.NavType);
            IDictionary paramters = null;
            // "down" with sorts 2 and 5: within that NavType, the row at 2 moves to 5 while rows
            // 3, 4 and 5 drop by one.
            if (direct == "down")
            {
                sql = String.Format(SQL_UPDATE_SORT_UP, TableName, sort, nav_sort1, nav_sort2, sort,
                    sort2, type, navType, navid, 1);
                paramters = new Dictionary<string, object>()
                {
                    {sort, nav_sort1},
                    {sort2, nav_sort2}
                };
            }
            else if (direct == "up")
            {
                sql = String.Format(SQL_UPDATE_SORT_DOWN, TableName, sort, nav_sort1, nav_sort2, sort, sort2,
                    type, navType, navid, 1);
                paramters = new Dictionary<string, object>()
                {
                    {sort, nav_sort2},
                    {sort2, nav_sort1}
                };
            }

            // Any direct other than "down" or "up" leaves sql empty and paramters null, and both
            // are passed on unchanged.
            this.UpdateBYHQL(sql, paramters);
        }

        public void UpdateHide(int navId)
        {
            // Unlike UpdateShow, this sets NavNav to 0 regardless of its current value.
            var hql = string.Format(@"update {0} a set a.{1} = 0 where a.{2}=:{2} ",
                TableName, _colIndexNavNav, _colIndexNaVid);
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add(_colIndexNaVid, navId);
            this.UpdateBYHQL(hql, paramters); ;
        }
        #endregion
    }
}
