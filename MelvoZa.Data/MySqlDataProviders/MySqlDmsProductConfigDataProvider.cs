/*
 * Reads and updates product configuration records through the NHibernate-based AccessBase. P turns
 * entity property selectors into the names used in criteria and in HQL text.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsProductConfigDataProvider : AccessBase<DmsProductConfigDataEntity>, IDmsProductConfigDataProvider
    {
        private readonly string _columnIsOem;
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsProductConfigDataProvider(DataProviderFactory dataProviderFactory)
        {
            // Stores the IsOEM property name once so UpdateProductCfgOemById can place it in its
            // HQL.
            _columnIsOem = P<DmsProductConfigDataEntity>(p => p.IsOEM);
        }


        /// <summary>
        /// Joins the PType match and the IsOEM equals 0 match with &amp;&amp;, which NHibernate
        /// criteria treat as a conjunction, and returns one entity through SelectOne.
        /// </summary>
        public DmsProductConfigDataEntity GetListByPType(int ptype)
        {
            ICriterion expression = Restrictions.Eq(P<DmsProductConfigDataEntity>(p => p.PType), ptype)
                                    && Restrictions.Eq(P<DmsProductConfigDataEntity>(p => p.IsOEM), 0)
                                    ;
            return SelectOne(expression);
        }


        /// <summary>
        /// typeId is matched against the PType property, so every record of that product type gets
        /// the new IsOEM value. The dictionary keys match the :columnIsOem and :typeId
        /// placeholders, written without the colon.
        /// </summary>
        public void UpdateProductCfgOemById(int typeId, int isOem)
        {
            string hql = "update " + TableName + " set " + _columnIsOem + "=:columnIsOem where " + P<DmsProductConfigDataEntity>(p => p.PType) + "=:typeId";
            var param = new Dictionary<string, object>();
            param.Add("columnIsOem", isOem);
            param.Add("typeId", typeId);
            UpdateBYHQL(hql, param);
        }
    }
}
