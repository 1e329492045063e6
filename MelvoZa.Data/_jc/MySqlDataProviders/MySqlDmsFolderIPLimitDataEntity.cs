/*
 * Provides data access for folder IP restriction entities. Each operation is a thin wrapper over
 * the AccessBase helpers for DmsFolderIPRestricttDataEntity. The constructor keeps the
 * DataProviderFactory it is given.
 */
using System.Collections;
namespace MelvoZa.Data._jc.MySqlDataProviders
{
    using MelvoZa.Data._jc.DataProviders;
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;
    using System.Linq;

    public class MySqlDmsFolderIPLimitDataEntity : AccessBase<DmsFolderIPRestricttDataEntity>, IDmsFolderIPLimitDataEntity
    {
        protected MelvoZa.Data.MySqlDataProviders.DataProviderFactory _dataProviderFactory;
        public MySqlDmsFolderIPLimitDataEntity(MelvoZa.Data.MySqlDataProviders.DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        #region dbprovider
        public void Insert(DmsFolderIPRestricttDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int id)
        {
            base.DeleteByPrimaryKeys(id);
        }

        public void UpdateByPrimaryKeys(DmsFolderIPRestricttDataEntity entity, int id)
        {
            // The id is written onto the entity before the update, so the update targets that key,
            // and the caller's entity keeps the new id.
            entity.Id = id;
            this.UpdateByPrimaryKeys(entity);
        }

        public List<DmsFolderIPRestricttDataEntity> SelectCustom(string hql, IDictionary criterion)
        {
            return this.SelectByHQL(hql, criterion).ToList();
        }

        public bool IsExists(IList<NHibernate.Criterion.ICriterion> expresses)
        {
            // Runs a scalar query over Id with the given criteria; only a result that parses to an
            // int above zero gives true.
            var obj = SelectExecuteScalar(p => p.Id, new NHibernateQueryParameter { QueryExpresses = expresses });

            if (obj == null)
            {
                return false;
            }
            int result = 0;
            int.TryParse(obj.ToString(), out result);
            if (result > 0)
            {
                return true;
            }
            return false;
        }
        #endregion dbprovider

    }
}
