/*
 * Provides plan records through the generic NHibernate-based AccessBase. It adds key-based delete,
 * id-based update, sorted listing, HQL selects with named parameters and an existence check to the
 * base operations. The constructor stores the PlanId and PlanName strings, and DeleteByKeys builds
 * its HQL condition from the PlanName one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySqlDmsPlanDataProvider
    /// </summary>		
    public class MySqlDmsPlanDataProvider : AccessBase<DmsPlanDataEntity>, IDmsPlanDataProvider
    {

        #region 构造函数
        protected DataProviderFactory _dataProviderFactory;        

        protected string _colIndexPlanId;
        protected string _colIndexPlanName;

        public MySqlDmsPlanDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // Stored once in the constructor and reused by later calls.
            _colIndexPlanId = this.P(p => p.PlanId);
            _colIndexPlanName = this.P(p => p.PlanName);
        }
        #endregion 构造函数

        #region 数据操作方法

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(DmsPlanDataEntity entity)
        {
            base.Insert(entity);
        }       

        /// <summary>
        /// DeleteByKeys
        /// </summary>
        /// <param name="planName"></param>
        public void DeleteByKeys(string planName)
        {
            // One stored name serves as both the property name and the parameter name: a stored
            // name N gives the condition "N=:N", and the dictionary binds N to planName. Every
            // plan with that name is removed, not just one.
            string whereClause = string.Format("{0}=:{0} ", _colIndexPlanName);
            System.Collections.IDictionary parameters = new Dictionary<string, object>();
            parameters.Add(_colIndexPlanName, planName); 

            DeleteByHQL(whereClause, parameters);
        }

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="planId"></param>        
        public void UpdateByPrimaryKeys(DmsPlanDataEntity entity, int planId)
        {
            // The planId argument overwrites the entity's PlanId before the one-argument update
            // from AccessBase runs, so that id decides which record is updated.
            entity.PlanId = planId;
            UpdateByPrimaryKeys(entity);
        }

        #endregion 数据操作方法    

        #region 扩展方法
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="isSortDesc">排序方式是否为Desc，否则为Asc</param>
        /// <returns></returns>
        public List<DmsPlanDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
            {
                // Sorting happens in memory after all plans are loaded. The ascending branch
                // applies no sort of its own and keeps the order the base returns.
                return SelectAll().OrderByDescending(p => p.PlanId).ToList();
            }
            return SelectAll().ToList();
        }

        /// <summary>
        /// 查询记录，通过指定的条件
        /// </summary>
        /// <param name="whereCause">HQL 条件语句</param>
        /// <param name="sortOrder">排序语句</param>
        /// <param name="criterion">命名参数</param>
        /// <returns>记录列表</returns>
        public List<DmsPlanDataEntity> Select(string whereCause, string sortOrder, System.Collections.IDictionary criterion)
        {
            // A null or empty sortOrder drops ORDER BY. Both branches build "FROM <table> WHERE
            // <condition>" from base.TableName, and any named parameters in whereCause are bound
            // from criterion.
            if (string.IsNullOrEmpty(sortOrder))
            {
                string hqlAll = "FROM "+ base.TableName +" WHERE "+ whereCause ;
                return base.SelectByHQL(hqlAll, criterion).ToList();
            }
            else
            {
                string hqlAll = "FROM " + base.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return base.SelectByHQL(hqlAll, criterion).ToList();
            }
        }


        /// <summary>
        /// 检测记录是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // Scalar over PlanId filtered by the criteria: a null result gives false, and only a
            // value that parses to a positive integer gives true. Example: 3 gives true, while 0
            // or text that does not parse gives false.
            object result = this.SelectExecuteScalar(p => p.PlanId, new NHibernateQueryParameter()
            {
                QueryExpresses = expresses
            });
            if (result == null)
            {
                return false;
            }

            int count = 0;
            int.TryParse(result.ToString(), out count);
            if (count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion 扩展方法
    }
}
