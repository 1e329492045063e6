/*
 * Reads and maintains configuration rows that carry a soft-delete flag; every read here filters on
 * IsDeleted being false. The constructor caches TableName and the string P returns for each
 * property. The HQL queries and the bulk update splice those strings into query text, while the
 * criteria queries combine Restrictions on the same names. The folder lookups return the first
 * match, or null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///隐形书柜配置表,
    ///遵循MySql数据库提供者协议
    /// </summary>
    public class MySqlInWriterConfigDataProvider : AccessBase<MelvoZa.Data.DataEntities.IWConfigDataEntity>, IInWriterConfigDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// These strings are used both as names in HQL text and, in UpdateConfig, as parameter
        /// names.
        /// </summary>
        private string table_name;
        private string id;
        private string doc_type;
        private string file_extNames;
        private string folder_id;
        private string folder_name;
        private string folder_path;
        private string created;
        private string creator_id;
        private string creator_name;
        private string is_deleted;

        public MySqlInWriterConfigDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            table_name = TableName;
            id = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.Id);
            doc_type = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.DocType);
            file_extNames = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.FileExtNames);
            folder_id = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.FolderId);
            folder_name = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.FolderName);
            folder_path = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.FolderPath);
            created = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.Created);
            creator_id = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.CreatorId);
            creator_name = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.CreatorName);
            is_deleted = P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(c => c.IsDeleted);
        }

        /// <summary>
        /// 获取隐写书柜配置列表
        /// </summary>
        /// <param name="docType">文档类型</param>
        /// <returns>配置列表</returns>
        public List<IWConfigDataEntity> GetConfigList(int docType)
        {
            // Both values are bound as named parameters. Rows flagged as deleted never appear in
            // the result.
            string filter = "from " + TableName + " where " + doc_type + " =:docType and " + is_deleted + "=:isDeleted";
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "docType", docType }, { "isDeleted", false } };
            return SelectByHQL(filter, parameters).ToList();
        }

        public List<IWConfigDataEntity> GetConfigListPage(int pageNum, int pageSize, out int totalCount)
        {
            totalCount = 0;
            System.Linq.Expressions.Expression<Func<IWConfigDataEntity, object>> orderByExp = e => e.Created;
            // Returns one page of non-deleted configs ordered by Created with the flag set to
            // true. totalCount is filled by Select through its out argument.
            return Select(e => e.IsDeleted == false, orderByExp, true, pageNum, pageSize, out totalCount);
        }

        /// <summary>
        /// 根据docType+文件路径查找数据库中唯一标识一条配置的信息
        /// </summary>
        /// <param name="docType">业务类型</param>
        /// <param name="folderId">文件路径ID</param>
        /// <returns>配置实例 </returns>
        public IWConfigDataEntity GetConfig(int folderId, int docType)
        {
            // If several non-deleted rows share the folder and type, only the first one returned
            // is used.
            string filter = "FROM " + table_name + " WHERE " + folder_id + "=:folderId AND " + doc_type + "=:docType AND " + is_deleted + "=:isDeleted";
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                { { "folderId", folderId }, { "docType", docType }, { "isDeleted", false } };
            return SelectByHQL(filter, parameters).FirstOrDefault();
        }

        public IWConfigDataEntity GetConfig(int folderId)
        {
            // Matches on folder alone. When configs of different types share a folder, which one
            // comes back depends on the row order the query returns.
            string filter = "FROM " + table_name + " WHERE " + folder_id + "=:folderId AND " + is_deleted + "=:isDeleted";
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                { { "folderId", folderId }, { "isDeleted", false } };
            return SelectByHQL(filter, parameters).FirstOrDefault();
        }

        /// <summary>
        /// 更新隐写书柜配置表
        /// </summary>
        public void UpdateConfig(int _id, string fileExtNames, int folderId, string folderName, string folderPath)
        {
            using (ISession _session = new DataAccessor().OpenSession())
            {
                try
                {
                    _session.BeginTransaction();
                    // Each placeholder is named after the same string as its column, so every
                    // SetParameter call below binds the placeholder that sits next to that column.
                    // For example, folder_id appears as both "<folder_id>=:<folder_id>".
                    string hql = "update " + TableName + " set " + file_extNames + "=:" + file_extNames + "," 
                                                                        + folder_id + "=:" + folder_id + "," 
                                                                        + folder_name + "=:" + folder_name + "," 
                                                                        + folder_path + "=:" + folder_path + " where " + id + "=:" + id;
                    // ExecuteUpdate runs a bulk HQL update straight against the database, matched
                    // by id only. IsDeleted is not checked, so a soft-deleted row with that id is
                    // updated too.
                    _session.CreateQuery(hql).SetParameter(id, _id).SetParameter(file_extNames, fileExtNames)
                    .SetParameter(folder_id, folderId).SetParameter(folder_name, folderName).SetParameter(folder_path, folderPath)
                    .ExecuteUpdate();
                    _session.Transaction.Commit();
                    _session.Flush();
                }
                catch (Exception ex)
                {
                    // The update is rolled back first, and then the same exception is thrown again
                    // for the caller.
                    _session.Transaction.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 判断所要添加的文件目录路径是否存在
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="docType"></param>
        /// <returns></returns>
        public List<IWConfigDataEntity> IsExists(string folderPath, int docType)
        {
            using (ISession _session = new DataAccessor().OpenSession())
            {
                ICriterion qor = Restrictions.Where<IWConfigDataEntity>(e => e.IsDeleted == false);
                // Returns every row of the given type and folder path that is not deleted.
                qor = Restrictions.And(qor, Restrictions.Eq(P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(e => e.DocType), docType));
                qor = Restrictions.And(qor, Restrictions.Eq(P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(e => e.FolderPath), folderPath));
                // An empty list means no live config exists for this type and path. Callers decide
                // from the count.
                return _session.QueryOver<IWConfigDataEntity>().Where(qor).List().ToList();
            }
        }

        public List<IWConfigDataEntity> GetConfigListByExtName(string fileExtName)
        {
            using (ISession _session = new DataAccessor().OpenSession())
            {
                ICriterion qor = Restrictions.Where<IWConfigDataEntity>(e => e.IsDeleted == false);
                // The comma-separated list and the name are wrapped in commas, so only a whole
                // entry matches: "doc" does not match a row listing "docx".
                qor = Restrictions.And(qor, Restrictions.Like(Projections.SqlFunction("concat", NHibernateUtil.String, Projections.Constant(","), Projections.Property(P<MelvoZa.Data.DataEntities.IWConfigDataEntity>(e => e.FileExtNames)), Projections.Constant(",")), "," + fileExtName + ",", MatchMode.Anywhere));
                // For example, a stored value "doc,pdf" becomes ",doc,pdf,", which contains
                // ",pdf,", so "pdf" matches. A stored value with a space, such as "doc, pdf",
                // becomes ", pdf,", which contains no ",pdf," and therefore does not match "pdf".
                return _session.QueryOver<IWConfigDataEntity>().Where(qor).List().ToList();
            }
        }
    }
}
