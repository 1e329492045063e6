/*
 * Gives NHibernate access to Scan_rules by extending AccessBase for Scan_rulesDataEntity. Each
 * method builds HQL text or a criterion and passes it to inherited helpers that run it. Column
 * strings come from P with a property lambda. Each method reuses that same string as the
 * named-parameter name, so the query text and the parameter dictionary stay in step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    ///<summary>
    ///数据提供者:Scan_rules表数据操作,属于子类实现方式。
    ///</summary>
    public class MySqlScan_rulesDataProvider : AccessBase<Scan_rulesDataEntity>, IScan_rulesDataProvider
    {
        #region 构造方法
        protected DataProviderFactory _dataProviderFactory;
        public MySqlScan_rulesDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 方法列表

        #region DeleteByPrimaryKeys(int id)

        /// <summary>
        /// 根据主健删除一条在数据库中已存在的数据。
        /// </summary>
        public void DeleteByPrimaryKeys(int id)
        {
            // The string serves as both column and parameter name, so for a column string c the
            // condition reads c=:c. The dictionary key c carries the id, and DeleteByHQL receives
            // only the condition text.
            string columnsId = P(p => p.Id);
            string whereId = string.Format("{0}=:{1}", columnsId, columnsId);
            var parms = new Dictionary<string, object>();
            parms.Add(columnsId, id);
            DeleteByHQL(whereId, parms);
        }

        #endregion

        #region UpdateByPrimaryKeys(Scan_rulesDataEntity entity, int id)

        /// <summary>
        /// 根据主健更新一条在数据库中已存在的数据。
        /// </summary>
        public void UpdateByPrimaryKeys(Scan_rulesDataEntity entity, int id)
        {
            // The caller's entity is changed in place. Its Id is overwritten with id before the
            // single-argument overload runs, so any other Id already on it is discarded.
            entity.Id = id;
            UpdateByPrimaryKeys(entity);
        }
        #endregion

        #region UpdatePlansById(string plans, int id)

        /// <summary>
        /// 根据Id更新Plans的值。
        /// </summary>
        public void UpdatePlansById(string plans, int id)
        {
            string columnsPlans = P(p => p.Plans);
            string columnsId = P(p => p.Id);
            // The statement names the entity type rather than a table, as HQL does. Its two named
            // parameters match the dictionary keys added below.
            string hql = string.Format("update {0} set {1}=:{2} where {3}=:{4}", typeof(Scan_rulesDataEntity).Name, columnsPlans, columnsPlans, columnsId, columnsId);
            var parms = new Dictionary<string, object>();
            parms.Add(columnsPlans, plans);
            parms.Add(columnsId, id);
            UpdateBYHQL(hql, parms);
        }
        #endregion

        #region UpdateStatusById(int id)

        /// <summary>
        /// 根据Id更新Status的值。
        /// </summary>
        public void UpdateStatusById(int id)
        {
            string columnsStatus = P(p => p.Status);
            string columnsId = P(p => p.Id);
            // The CASE toggles Status in one statement: any value of 0 or below becomes 1, and any
            // positive value becomes 0. So 0 gives 1, -2 gives 1 and 5 gives 0, and calling it
            // twice on a row holding 5 leaves 1.
            string hql = "update " + typeof(Scan_rulesDataEntity).Name + " set " + columnsStatus + "=(case when " + columnsStatus + "<=0 then 1 else 0 end) where " + columnsId + "=:" + columnsId;
            var parms = new Dictionary<string, object>();
            parms.Add(columnsId, id);
            UpdateBYHQL(hql, parms);
        }
        #endregion

        #region SelectByPrimaryKeys(int id)

        /// <summary>
        /// 根据表Scan_rules中的主健获取一条已在数据库中存在的数据。
        /// </summary>
        public Scan_rulesDataEntity SelectByPrimaryKeys(int id)
        {
            ICriterion expression = Restrictions.Eq(P(p => p.Id), id);
            return SelectOne(expression);
        }
        #endregion

        #region Select(string whereCause, string sortOrder, IDictionary criterion)

        /// <summary>
        /// 根据whereCause和sortOrder从表Scan_rules中获取结果集。
        /// </summary>
        public List<Scan_rulesDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // whereCause goes into the HQL as given, so every :name placeholder in it needs an
            // entry in criterion. A null or empty sortOrder drops the ORDER BY.
            if (string.IsNullOrEmpty(sortOrder))
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                string hql = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }
        #endregion

		#region IsExists(IList<ICriterion> expresses)

        /// <summary>
        /// 根据查询条件判断表Scan_rules中的数据是否存在。
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            object obj = SelectExecuteScalar(p => p.Id, new NHibernateQueryParameter { QueryExpresses = expresses });
            if (obj == null)
            {
                return false;
            }
            int value = 0;
            // A null scalar already returned false. Text that is not a valid int leaves value at
            // 0, so "3" gives true while "0", "-1" or non-numeric text gives false.
            int.TryParse(obj.ToString(), out value);

            if (value > 0)
            {
                return true;
            }

            return false;
        }
        #endregion

        #endregion
    }
}
