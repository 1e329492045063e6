/*
 * Stores and looks up records that tie a file version to a guid, using the shared AccessBase
 * insert, update and single-row select. The constructor resolves each entity property's name once
 * through P into readonly fields, and the lookups build equality criteria from those names before
 * handing them to SelectOne.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using MelvoZa.Document;
using System.Linq.Expressions;
using NHibernate.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Dto;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileVerGuidDataProvider : AccessBase<DmsFileVerGuidDataEntity>, IDmsFileVerGuidDataProvoder
    {
        private readonly string _columnId;
        private readonly string _columnFileVerId;
        private readonly string _columnFILEID;
        private readonly string _columnFileVerGuid;
        private readonly string _columnFileVerDirId;
        private readonly string _columnFileCreateTime;
        private readonly string _columnFileExtName;

        protected DataProviderFactory _dataProviderFactory;


        public MySqlDmsFileVerGuidDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            
                // Names are resolved here so each lookup reuses the same strings instead of
                // calling P on every query.
                _columnId = P<DmsFileVerGuidDataEntity>(p => p.Id);
                _columnFileVerId = P<DmsFileVerGuidDataEntity>(p => p.FileVerId);
                _columnFILEID = P<DmsFileVerGuidDataEntity>(p => p.FileId);
                _columnFileVerGuid = P<DmsFileVerGuidDataEntity>(p => p.FileVerGuid);
                _columnFileVerDirId = P<DmsFileVerGuidDataEntity>(p => p.FileVerDirId);
                _columnFileCreateTime = P<DmsFileVerGuidDataEntity>(p => p.FileCreateTime);
                _columnFileExtName = P<DmsFileVerGuidDataEntity>(p => p.FileExtName);
        }
        public  void Insert(MelvoZa.Data.DataEntities.DmsFileVerGuidDataEntity entity)
        {
            // The base. prefix is needed: an unqualified Insert(entity) would bind to this method
            // and call itself without end.
            base.Insert(entity);
        }
        public void UpdateByPrimaryKeys(MelvoZa.Data.DataEntities.DmsFileVerGuidDataEntity entity)
        {
            // Same reason as Insert: the base. prefix keeps the call from recursing into this
            // method.
            base.UpdateByPrimaryKeys(entity);
        }

        public DmsFileVerGuidDataEntity SelectSingleByGuid(string guid)
        {
            // The guid is compared by exact equality on the FileVerGuid property.
            var expresses = new List<ICriterion>
            {
                NHibernate.Criterion.Restrictions.Eq(_columnFileVerGuid, guid)
            };
            return SelectOne(expresses);
        }

        public DmsFileVerGuidDataEntity SelectSingleByGuidAndFileVerid(int fileVerId, string guid)
        {
            // Adds the version id to the guid condition, and both go to SelectOne in one criteria
            // list.
            var expresses = new List<ICriterion>
            {
                NHibernate.Criterion.Restrictions.Eq(_columnFileVerId, fileVerId),
                NHibernate.Criterion.Restrictions.Eq(_columnFileVerGuid, guid)
            };

            return SelectOne(expresses);
        }
    }
}
