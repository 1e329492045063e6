/*
 * Data access for DmsStringResourceDataEntity rows, which are keyed by instance id, resource key
 * and language code. The constructor resolves those three column names once. Delete, key lookup
 * and existence checks then combine all three so that one resource in one language is addressed.
 * SelectBySrName also fetches the matching key whose "_name" text is replaced by "_summary".
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///     界面文字资源:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsStringResourceDataProvider : AccessBase<DmsStringResourceDataEntity>, IDmsStringResourceDataProvider
    {

        #region 属性
        /// <summary>
        /// The three cached column names form the composite key and are used both as criteria
        /// property names and as HQL parameter names.
        /// </summary>
        private readonly string _columnInstanceId;
        private readonly string _columnLangCode;
        private readonly string _columnSrName;
        protected DataProviderFactory _dataProviderFactory;
        #endregion

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsStringResourceDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnInstanceId = P(p => p.InstanceId);
            _columnLangCode = P(p => p.LangCode);
            _columnSrName = P(p => p.SrName);
        }

        #region 公开方法

        /// <summary>
        ///     添加
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsStringResourceDataEntity entity)
        {
            // A null entity is ignored, and nothing is inserted.
            if (entity != null)
            {
                base.Insert(entity);
            }
        }

        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="srName">KEY</param>
        /// <param name="langCode">语言编号</param>
        public void DeleteByPrimaryKeys(int instanceId, string srName, string langCode)
        {
            // Instance id, key and language code are all matched.
            string hql = string.Format("{0}=:{0} and {1}=:{1} and {2}=:{2} ", _columnInstanceId, _columnSrName, _columnLangCode);
            // The HQL text above uses each column name as its own parameter name, so these
            // dictionary keys must be the same strings; for example, columns X, Y and Z give "X=:X
            // and Y=:Y and Z=:Z ".
            IDictionary criterion = new Dictionary<string, object>();
            criterion.Add(_columnInstanceId, instanceId);
            criterion.Add(_columnSrName, srName);
            criterion.Add(_columnLangCode, langCode);
            // DeleteByHQL receives only the condition fragment and the bound values; the three
            // values are never placed in the text.
            DeleteByHQL(hql, criterion);
        }

        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <param name="instanceId">实例id</param>
        /// <param name="srName">KEY</param>
        /// <param name="langCode">语言编号</param>
        public void UpdateByPrimaryKeys(DmsStringResourceDataEntity entity, int instanceId, string srName, string langCode)
        {
            // The entity is updated as given: the instanceId, srName and langCode arguments are
            // not applied to it, so the entity's own key fields decide the row.
            if (entity != null)
            {
                UpdateByPrimaryKeys(entity);
            }
        }

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="srName">KEY</param>
        /// <param name="langCode">语言编号</param>
        /// <returns>返回实体</returns>
        public DmsStringResourceDataEntity SelectByPrimaryKeys(int instanceId, string srName, string langCode)
        {
            // All three restrictions go into one list, so the lookup targets a single resource key
            // in one language for one instance.
            var expresses = new List<ICriterion>
            {
                Restrictions.Eq(_columnInstanceId, instanceId), //实例ID
                Restrictions.Eq(_columnSrName, srName), //KEY
                Restrictions.Eq(_columnLangCode, langCode) //语言
            };
            // SelectOne from the base class returns the single entity for these criteria.
            DmsStringResourceDataEntity entity = SelectOne(expresses);
            return entity;
        }

        /// <summary>
        ///     根据KEY查询(取出_name,_summary结尾的)
        /// </summary>
        /// <param name="srName">KEY</param>
        /// <returns>返回结果集</returns>
        public List<DmsStringResourceDataEntity> SelectBySrName(string srName)
        {
            //取出_summary
            string srName1 = srName.Replace("_name", "_summary");
            // srName must not be null, because Replace is called on it above. Replace swaps every
            // "_name" occurrence: "doc_name" becomes "doc_summary", and text without "_name" stays
            // unchanged, so both sides match the same key.
            ICriterion expresses = Restrictions.Where<DmsStringResourceDataEntity>(p => p.SrName == srName);
            // The two keys are ORed, so for "doc_name" the result can hold rows for both
            // "doc_name" and "doc_summary" across all instances and languages.
            expresses = Restrictions.Or(expresses, Restrictions.Eq(_columnSrName, srName1));
            return Select(expresses).ToList();
        }

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="isSortDesc">是否倒序</param>
        /// <returns>返回结果集</returns>
        public List<DmsStringResourceDataEntity> SelectAll(bool isSortDesc)
        {
            // Rows are returned in the base SelectAll order; the isSortDesc argument is not read.
            return
                 SelectAll().ToList();
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // The scalar is taken over SrName with the caller's criteria.
            var res =
                SelectExecuteScalar<DmsStringResourceDataEntity>(p => p.SrName,
                    new NHibernateQueryParameter { QueryExpresses = expresses });
            // Any non-null scalar counts as existing, with no numeric parse as in the
            // permission-scope provider, so only a null result gives false.
            return res != null;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="srName">KEY</param>
        /// <param name="langCode">语言编号</param>
        /// <returns></returns>
        public bool IsExists(int instanceId, string srName, string langCode)
        {
            var expresses = new List<ICriterion>
            {
                Restrictions.Eq(_columnInstanceId, instanceId), //实例Id
                Restrictions.Eq(_columnSrName, srName), //KEY
                Restrictions.Eq(_columnLangCode, langCode) //语言
            };
            // Builds the same three-part key as SelectByPrimaryKeys and reuses the criteria
            // overload, so both checks match rows the same way.
            return IsExists(expresses);
        }


        #endregion
    }
}
