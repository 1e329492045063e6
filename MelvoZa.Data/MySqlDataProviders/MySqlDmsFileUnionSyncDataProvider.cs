/*
 * Reads file-to-folder sync records with HQL, either all at once or filtered by file id, folder id
 * or both. The constructor resolves the property names the queries use. Each filter binds its
 * values as named parameters rather than splicing them into the query text, and every method
 * returns its results as a new list.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileUnionSyncDataProvider : AccessBase<DmsFileUnionSyncDataEntity>, IDmsFileUnionSyncDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        private string sync_id;
        private string file_id;
        private string folder_id;
        public MySqlDmsFileUnionSyncDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // These resolved names are spliced into the HQL below, so a renamed entity property
            // changes the queries with it.
            sync_id = P(c => c.SyncId);
            file_id = P(c => c.FileId);
            folder_id = P(c => c.FolderId);
        }
        public List<DmsFileUnionSyncDataEntity> SelectAll(bool isSortDesc)
        {

            // Only the descending case orders rows, by sync id; with false no ORDER BY is added
            // and row order is whatever the database returns. Null parameters means nothing is
            // bound.
            string desc = isSortDesc == true ? $"FROM {TableName} ORDER BY {sync_id} DESC" : $"FROM {TableName}";
            var result = this.SelectByHQL(desc, null).ToList();
            return result;
        }

        public List<DmsFileUnionSyncDataEntity> SelectByFileId(int fileId)
        {
            // The name after the colon must equal the dictionary key, here fileId, or the
            // parameter stays unbound.
            string HQL = $"from {TableName} where {file_id} =:fileId";
            var crieterion = new Dictionary<string, object>
            {
                { "fileId",fileId}
            };
            var result = this.SelectByHQL(HQL, crieterion).ToList();
            return result;
        }

        public List<DmsFileUnionSyncDataEntity> SelectByFolderId(int folderId)
        {
            string HQL = $"from {TableName} where {folder_id} =:folderId";
            var crieterion = new Dictionary<string, object>
            {
                { "folderId",folderId}
            };
            var result = this.SelectByHQL(HQL, crieterion).ToList();
            return result;
        }
        public List<DmsFileUnionSyncDataEntity> SelectByFolderIdAndFileId(int folderId,int fileId)
        {
            // Both conditions must hold, so folder 3 with file 9 returns only rows linking that
            // file to that folder.
            string HQL = $"from {TableName} where {folder_id} =:folderId and {file_id} =:fileId";
            var crieterion = new Dictionary<string, object>
            {
                { "folderId",folderId}
                ,{"fileId",fileId}
            };
            var result = this.SelectByHQL(HQL, crieterion).ToList();
            return result;
        }
    }

}
