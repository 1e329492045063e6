/*
 * Reads and writes MetaObjTypeDataEntity records through the NHibernate-based AccessBase class,
 * identifying a record by the three values ObjType, ObjId and TypeId. Property names come from P
 * with lambda expressions and serve both as HQL property references and as named-parameter keys,
 * so each HQL string and its parameter dictionary must use the same names. Deletes and list
 * queries build HQL text, while the key lookup and the existence check use NHibernate criteria.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlMetaObjTypeDataProvider : AccessBase<MetaObjTypeDataEntity>, IMetaObjTypeDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlMetaObjTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(MetaObjTypeDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int ObjType, int ObjId, string TypeId)
        {
            String P_ObjType = P(p => p.ObjType);
            String P_ObjId = P(p => p.ObjId);
            String P_TypeId = P(p => p.TypeId);

            // For properties named ObjType, ObjId and TypeId this reads "ObjType=:ObjType and
            // ObjId=:ObjId and TypeId=:TypeId", each placeholder bound from the dictionary below.
            String hql = P_ObjType + "=:" + P_ObjType + " and " + P_ObjId + "=:" + P_ObjId + " and " + P_TypeId + "=:" + P_TypeId;
            Dictionary<String, Object> criterion = new Dictionary<string, object>();
            criterion.Add(P_ObjType, ObjType);
            criterion.Add(P_ObjId, ObjId);
            criterion.Add(P_TypeId, TypeId);

            base.DeleteByHQL(hql, criterion);
        }

        public void DeleteByTypeId(string TypeId)
        {
            String P_TypeId = P(p => p.TypeId);
            // Removes every record carrying this TypeId, whatever its ObjType and ObjId.
            String hql = P_TypeId + "=:" + P_TypeId;
            Dictionary<String, Object> criterion = new Dictionary<string, object>();
            criterion.Add(P_TypeId, TypeId);

            base.DeleteByHQL(hql, criterion);
        }

        public void UpdateByPrimaryKeys(MetaObjTypeDataEntity entity, int ObjType, int ObjId, string TypeId)
        {
            // The key arguments overwrite the entity's fields before the base update, so the
            // record updated is the one the arguments name.
            entity.ObjType = ObjType;
            entity.ObjId = ObjId;
            entity.TypeId = TypeId;

            base.UpdateByPrimaryKeys(entity);
        }

        public MetaObjTypeDataEntity SelectByPrimaryKeys(int ObjType, int ObjId, string TypeId)
        {
            // All three restrictions must hold; the && operator combines them into one criterion.
            ICriterion expr = Restrictions.Eq(P(p => p.ObjType), ObjType)
                && Restrictions.Eq(P(p => p.ObjId), ObjId)
                && Restrictions.Eq(P(p => p.TypeId), TypeId);
            return base.SelectOne(expr);
        }

        public List<MetaObjTypeDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            string hql = null;
            if (string.IsNullOrEmpty(sortOrder))
            {
                // whereCause is placed verbatim after WHERE, and any named parameters it uses must
                // appear as keys in criterion.
                hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                string hql2 = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql2, criterion).ToList();
            }
        }


        public List<MetaObjTypeDataEntity> SelectByTypeId(string TypeId)
        {
            var P_TypeId = P(p => p.TypeId);

            Dictionary<String, Object> criterion = new Dictionary<string, object>();
            criterion.Add(P_TypeId, TypeId);

            // The alias a qualifies the property, selecting whole entities whose TypeId equals the
            // bound value.
            string hql = "select a from " + TableName + " a where a." + P_TypeId + "=:" + P_TypeId + " ";

            return SelectByHQL(hql, criterion).ToList();
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            // Fetches ObjId as a scalar for the given restrictions; existence is true only when
            // that result is non-null and its text is not blank.
            var flg = SelectExecuteScalar(p => p.ObjId, new NHibernateQueryParameter
            {
                QueryExpresses = expresses
            });
            return flg != null && !string.IsNullOrWhiteSpace(flg.ToString());
        }
    }
}
