/*
 * Reads and updates quick-navigation entries through the inherited base access methods: listing
 * all rows, flipping a row's NavNav or NavActivity flag, and moving an entry to a new NavSort
 * position while shifting the entries in between by one.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlUiQuicknavigationDataProvider: AccessBase<UI_QuickNavigationDataEntity>, IUIQuickNavigationDataProvider
    {
        #region - Constructors -

        protected DataProviderFactory _dataProviderFactory;

        public MySqlUiQuicknavigationDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            _colIndexNaVid = P(p=>p.NavId);
            _colIndexNavNav = P(p=>p.NavNav);
            _colIndexNavActivity = P(p=>p.NavActivity);
        }
        #endregion

        #region - IUIQuickNavigationDataProvider Members -
        private string _colIndexNaVid;
        private string _colIndexNavNav;
        private string _colIndexNavActivity;
        /// <summary>
        /// Materializes the base query into a list so callers get a fully loaded result.
        /// </summary>
        public List<UI_QuickNavigationDataEntity> SelectAll()
        {
            return base.SelectAll().ToList();
        }

        public void UpdateShow(int navId)
        {
            // Reads the row, inverts the flag and writes the whole row back by key, so a
            // concurrent change between the read and the write can be overwritten.
            var result = this.SelectByPrimaryKeys(navId);
            result.NavNav = !result.NavNav;
            this.UpdateByPrimaryKeys(result);
        }


        public void UpdateActivity(int navId)
        {
            var result = this.SelectByPrimaryKeys(navId);
            result.NavActivity = !result.NavActivity;
            this.UpdateByPrimaryKeys(result);
        }

        private const string SQL_UPDATE_SORT_UP = @"update {0} set {1}=(case {1} when {2} then {3} else {1}-1 end) where {1}>=:{4} and {1}<=:{5};";
        private const string SQL_UPDATE_SORT_DOWN = @"update {0} set {1}=(case {1} when {2} then {3} else {1}+1 end) where {1}>=:{4} and {1}<=:{5};";

        /// <summary>
        /// Only the row at nav_sort1 jumps to nav_sort2; the others in range close the gap. Down
        /// with 2 and 5: 2 becomes 5, 3..5 become 2..4. Up with 5 and 2: the range is 2..5, 5
        /// becomes 2, 2..4 become 3..5.
        /// </summary>
        public void UpdateSort(int nav_sort1, int nav_sort2, string direct)
        {
            string sql = string.Empty;
            string sort = P(p=>p.NavSort);
            // The suffix gives the second bound value a distinct parameter name from the first.
            string sort2 = P(p => p.NavSort)+"2";
            if (direct == "down")
            {
                sql = String.Format(SQL_UPDATE_SORT_UP, TableName, sort, nav_sort1, nav_sort2, sort, sort2);
            }
            else if (direct == "up")
            {
                sql = String.Format(SQL_UPDATE_SORT_DOWN, TableName, sort, nav_sort1, nav_sort2, sort2, sort);
            }
            IDictionary paramters = new Dictionary<string, object>()
            {
                {sort, nav_sort1},
                {sort2, nav_sort2}
            };
            this.UpdateBYHQL(sql, paramters);
        }
        #endregion
    }
}
