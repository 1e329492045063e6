/*
 * Reads, updates and deletes file thumbnail records through the shared data access base,
 * addressing each row by its instance id and file id pair. The constructor resolves the entity's
 * property names once into fields, and the key-based methods build equality criteria from them.
 * Deletion and the existence check both query the row first, so each costs at least one read.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileThumbnailDataProvider : AccessBase<DmsFileThumbnailDataEntity>, IDmsFileThumbnailDataProvider
    {
        private readonly string _columnInstanceId;
        private readonly string _columnFileId;
        private readonly string _columnFileExtName;
        private readonly string _columnThumbState;
        private readonly string _columnThumbImage;
        private readonly string _columnThumbTime;
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFileThumbnailDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // Column names are resolved once here, so the criteria in SelectByPrimaryKeys and the
            // scalar query in IsExists refer to the same names.
            _columnInstanceId = P(p => p.InstanceId);
            _columnFileId = P(p => p.FileId);
            _columnFileExtName = P(p => p.FileExtName);
            _columnThumbState = P(p => p.ThumbState);
            _columnThumbImage = P(p => p.ThumbImage);
            _columnThumbTime = P(p => p.ThumbTime);
        }

        #region members

        public void DeleteByPrimaryKeys(int InstanceId, int FileId)
        {
            // Loading the row first makes a missing key pair a silent no-op rather than a failed
            // delete.
            var entity = SelectByPrimaryKeys(InstanceId, FileId);
            if (entity != null)
                Delete(entity);
        }

        public void UpdateByPrimaryKeys(DmsFileThumbnailDataEntity entity, int InstanceId, int FileId)
        {
            // The key arguments overwrite whatever keys the entity carries, so the base update
            // targets the row the arguments name.
            entity.InstanceId = InstanceId;
            entity.FileId = FileId;

            UpdateByPrimaryKeys(entity);
        }

        public DmsFileThumbnailDataEntity SelectByPrimaryKeys(int InstanceId, int FileId)
        {
            return SelectOne(new System.Collections.Generic.List<NHibernate.Criterion.ICriterion>() {
NHibernate.Criterion.Restrictions.Eq(_columnInstanceId, InstanceId),
NHibernate.Criterion.Restrictions.Eq(_columnFileId, FileId),
});
        }

        #endregion

        public bool IsExists(System.Collections.Generic.IList<NHibernate.Criterion.ICriterion> expresses)
        {
            // Reads FileId from a row matching the criteria; null means no row matched.
            var fileId = SelectExecuteScalar(p => p.FileId, new NHibernateQueryParameter() { QueryExpresses = expresses });

            if (fileId == null)
                return false;

            var intFileId = 0;
            // A value that does not parse leaves intFileId at 0, so "0" and non-numeric text both
            // give false; only a positive id such as 17 counts as existing.
            int.TryParse(fileId.ToString(), out intFileId);

            if (intFileId > 0)
                return true;

            return false;
        }
    }

}
