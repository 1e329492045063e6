/*
 * Data provider for file mail records that adds a lookup by mail code and an update that sets the
 * mail id before handing off to the inherited update.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileMailDataProvider : AccessBase<DmsFileMailDataEntity>, IDmsFileMailDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileMailDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        /// <summary>
        /// A null entity skips the MailId assignment but is still passed to the base
        /// UpdateByPrimaryKeys.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFileMailDataEntity entity, int MailId)
        {
            if (entity != null)
            {
                entity.MailId = MailId;
            }

            this.UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// Builds a single equality restriction on the MailCode column and returns whatever the
        /// inherited SelectOne yields for it.
        /// </summary>
        public DmsFileMailDataEntity SelectSingle(string MailCode)
        {
            IList<ICriterion> pars;
            List<ICriterion> mList = new List<ICriterion>();
            mList.Add(Restrictions.Eq(P((DmsFileMailDataEntity p) => p.MailCode), MailCode));
            pars = mList;
            return this.SelectOne(pars);
        }
    }
}
