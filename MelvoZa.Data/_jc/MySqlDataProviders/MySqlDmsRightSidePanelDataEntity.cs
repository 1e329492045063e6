/*
 * Provides data access for right-side panel entries on top of AccessBase. Insert, delete,
 * primary-key update and the HQL selects hand straight through to the base class. UpdateSort,
 * UpdateHideByName and RightHide build HQL update text by splicing the strings P yields for entity
 * properties into format templates. No state is shared between calls beyond the two names cached
 * in the constructor.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataProviders;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using MelvoZa.Data.MySqlDataProviders;

namespace MelvoZa.Data._jc.MySqlDataProviders
{
    public class MySqlDmsRightSidePanelDataEntity : AccessBase<DmsRightSidePanelDataEntity>, IDmsRightSidePanelDataEntity
    {
        protected DataProviderFactory _dataProviderFactory;
        
        protected string _id;
        protected string _isShow;
        /// <summary>
        /// Slots: {0} table, {1} sort column, {2}/{3} old and new position of the moved row,
        /// {4}/{5} parameter names for the range bounds, {6}/{7} type column and its parameter,
        /// {8}/{9} id column and the value it must differ from. Every other row in the range has
        /// its sort lowered by one.
        /// </summary>
        private const string SQL_UPDATE_SORT_UP =
            "update {0} set {1}=(case {1} when {2} then {3} else {1}-1 end) where {8}<>'{9}' and {6}= :{7} and  {1}>=:{4} and {1}<=:{5};";
        /// <summary>
        /// Same slot layout as the template above, except the other rows in the range are raised by
        /// one instead of lowered.
        /// </summary>
        private const string SQL_UPDATE_SORT_DOWN =
            "update {0} set {1}=(case {1} when {2} then {3} else {1}+1 end) where {8}<>'{9}' and  {6}= :{7} and {1}>=:{4} and {1}<=:{5};";
        public MySqlDmsRightSidePanelDataEntity(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            
            _id= P(p => p.Id);
            _isShow = P(p => p.IsShow);
        }

        public void Insert(DmsRightSidePanelDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int id)
        {
            base.DeleteByPrimaryKeys(id);
        }

        /// <summary>
        /// Overwrites the caller's entity.Id with id before delegating, so the object passed in is
        /// changed.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsRightSidePanelDataEntity entity, int id)
        {
            entity.Id = id;
            UpdateByPrimaryKeys(entity);
        }

        public List<DmsRightSidePanelDataEntity> SelectCustomstring(string whereCause, System.Collections.IDictionary criterion)
        {
            return SelectByHQL(whereCause, criterion).ToList();
        }

        public List<DmsRightSidePanelDataEntity> SelectCustom(string hql, System.Collections.IDictionary criterion)
        {
            return SelectByHQL(hql, criterion).ToList();
        }

        public List<DmsRightSidePanelDataEntity> SelectAll()
        {
            return base.SelectAll().ToList();
        }

        /// <summary>
        /// Treats the scalar as a count: a null result, an unparsable string or zero all give
        /// false.
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            object o = SelectExecuteScalar(p => p.Id, new NHibernateQueryParameter { QueryExpresses = expresses });
            if (o == null)
            {
                return false;
            }
            int count = 0;
            int.TryParse(o.ToString(), out count);
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        

        public void UpdateSort(int nav_sort1, int nav_sort2, string direct, string navType)
        {
            string hql1 = string.Empty;
            string id = P(p => p.Id);
            string sort = P(p => p.Sort);
            string sort2 = P(p => p.Sort);
            string type = P(p => p.Type);
            IDictionary paramDictionary = null;
            // Example for "down" with nav_sort1=2 and nav_sort2=5: rows of the given type with
            // sort 2 to 5 are touched. Row 2 becomes 5, and rows 3, 4 and 5 become 2, 3 and 4. The
            // range only matches when nav_sort1 <= nav_sort2.
            if (direct == "down")
            {
                hql1 = string.Format(SQL_UPDATE_SORT_UP, TableName, sort, nav_sort1, nav_sort2
                                        , sort2, sort2 + "2", type, type,id,0);
                paramDictionary = new Dictionary<string, object>
                                    {
                                        {sort2, nav_sort1},
                                        {sort2+"2", nav_sort2},
                                        {type, navType ?? string.Empty}
                                    };
            }
            else if (direct == "up")
            {
                // For "up" the bounds swap. With nav_sort1=5 and nav_sort2=2, sorts 2 to 5 are
                // touched: row 5 becomes 2, and rows 2, 3 and 4 become 3, 4 and 5.
                hql1 = string.Format(SQL_UPDATE_SORT_DOWN, TableName, sort, nav_sort1, nav_sort2
                                        , sort2, sort2 + "2", type, type, id, 0);
                paramDictionary = new Dictionary<string, object>
                                    {
                                        {sort2, nav_sort2},
                                        {sort2+"2", nav_sort1},
                                        {type, navType ?? string.Empty}
                                    };
            }
            // Any other direct value leaves hql1 empty and the dictionary null, and these are
            // passed on as they are.
            UpdateBYHQL(hql1, paramDictionary);
        }

        public void UpdateHideByName(string Name, int Hide)
        {
            string Sql = string.Empty;
            string Navgationname = P(p => p.InfobarName);
            string Ishide = P(p => p.IsShow);
            // Hide is written into the text as a literal, while the name is bound as a parameter
            // named after the InfobarName property; a null name becomes an empty string.
            Sql = string.Format("update {0} set {1}={2} where {3}=:{3};", TableName, Ishide, Hide, Navgationname);
            UpdateBYHQL(Sql, new Dictionary<string, object> { { Navgationname, Name ?? string.Empty } });
        }

      
        public void RightHide()
        {
            // Sets IsShow to 0 on every row whose Id is greater than 12, with no bound parameters.
            string hql = string.Format(
                        "update {0}  set {1} = 0 where {2}> 12"
                        , TableName, _isShow, _id);
            UpdateBYHQL(hql, null);
        }
    }
}
