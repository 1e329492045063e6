/*
 * Queries and maintains file entity info rows keyed by FileEntityId. It looks rows up by MD5, head
 * MD5, storage path and storage id, counts and sums them, and pages through entities referenced
 * more than once. A "field [desc]" sort string is turned into an expression through GetOrderBy.
 * HQL text is built from property names resolved by P, and values are bound as named parameters,
 * apart from the take limits. CreateFileStorageAndEntityInfo saves an entity together with its
 * storage record in one transaction. SelectFtoEntities runs raw SQL against plan records and
 * storage info and maps each result row by column position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHibernate;
using MelvoZa.Data.DataEntities;
using MelvoZa.Api.Document.Fto;
using System.Linq.Expressions;
using Newtonsoft.Json;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileEntityInfoDataProvider : AccessBase<DmsFileEntityInfoDataEntity>, IDmsFileEntityInfoDataProvider
    {
        private string fileEntity_id;
        private string referenced_count;
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFileEntityInfoDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            // The HQL names of the FileEntityId and ReferencedCount properties are resolved once
            // through P when the provider is built.
            this.fileEntity_id = P<DmsFileEntityInfoDataEntity>(c => c.FileEntityId);
            this.referenced_count = P<DmsFileEntityInfoDataEntity>(c => c.ReferencedCount);
        }

        public List<DmsFileEntityInfoDataEntity> SelectByFileMd5AndAreaId(string fileMd5, int areaId)
        {
            // Filters finished rows for the given MD5 and area, orders them by CreateTime, and
            // passes page 1 with size 10 to the base Query.
            return Query(file => file.FileMD5 == fileMd5 && file.AreaId == areaId && file.Finished, file => file.CreateTime, false, 1, 10);
        }

        public bool IsExistsByHeadMd5AndAreaId(string headMd5, int areaId)
        {
            // Returns true when at least one finished row in the area has this head MD5.
            var isExists = QueryFirstOrDefault(f => f.HeadMD5 == headMd5 && f.AreaId == areaId && f.Finished == true);
            return isExists != null ? true : false;
        }

        public int GetEntityReferencedCountOne()
        {
            // Returns 1 when any row in any area has ReferencedCount 0, otherwise 0; it never
            // counts beyond one.
            var referencedCountOne = QueryFirstOrDefault(f => f.ReferencedCount == 0);
            return referencedCountOne != null ? 1 : 0;
        }

        /// <summary>
        /// Copies seven known keys from each dictionary into a new entity. A key whose value is
        /// null leaves that property at its default.
        /// </summary>
        private List<DmsFileEntityInfoDataEntity> Map(List<IDictionary> dictionarys)
        {
            var entities = new List<DmsFileEntityInfoDataEntity>();
            foreach (var dict in dictionarys)
            {
                var entity = new DmsFileEntityInfoDataEntity();

                if (dict["FileEntityId"] != null)
                {
                    entity.FileEntityId = Convert.ToString(dict["FileEntityId"]);
                }
                if (dict["AreaId"] != null)
                {
                    entity.AreaId = Convert.ToInt32(dict["AreaId"]);
                }
                if (dict["FileSize"] != null)
                {
                    entity.FileSize = Convert.ToInt64(dict["FileSize"]);
                }
                if (dict["StoragePlatform"] != null)
                {
                    entity.StoragePlatform = Convert.ToInt32(dict["StoragePlatform"]);
                }
                if (dict["CreateTime"] != null)
                {
                    entity.CreateTime = Convert.ToDateTime(dict["CreateTime"]);
                }
                if (dict["SaveSpace"] != null)
                {
                    entity.SaveSpace = Convert.ToInt64(dict["SaveSpace"]);
                }
                if (dict["ReferencedCount"] != null)
                {
                    entity.ReferencedCount = Convert.ToInt32(dict["ReferencedCount"]);
                }
                entities.Add(entity);
            }
            return entities;
        }

        public List<DmsFileEntityInfoDataEntity> GetMultipleReferencedFileEntityListPage(int pageNumber, int pageSize, int areaId, string sortOrder, out int totalCount)
        {
            // An area id of 0 is treated as area 1.
            if (areaId == 0)
            {
                areaId = 1;
            }
            Expression<Func<DmsFileEntityInfoDataEntity, object>> fieldOrderBy = null;
            var isOrderByDesc = false;
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // The sort string is trimmed and split on spaces. For example, "file_size DESC"
                // gives ["file_size", "DESC"]: GetOrderBy returns the FileSize expression and the
                // case-insensitive check sets descending. "create_time" alone stays ascending. An
                // unknown field name gives a null ordering.
                var sortOrderArray = sortOrder.Trim().Split(" ", StringSplitOptions.RemoveEmptyEntries);
                fieldOrderBy = GetOrderBy(sortOrderArray[0]);
                if (sortOrderArray.Length > 1 && sortOrderArray[1].Equals("desc", StringComparison.OrdinalIgnoreCase))
                {
                    isOrderByDesc = true;
                }
            }
            // Keeps only finished rows in the area that are referenced more than once. The base
            // Select fills totalCount.
            return Select(f => f.AreaId == areaId && f.Finished && f.ReferencedCount > 1, fieldOrderBy, isOrderByDesc, pageNumber, pageSize, out totalCount);
        }

        public List<DmsFileEntityInfoDataEntity> GetFileEntityListPageOrderByCreatTime(int pageSize)
        {
            // The 10 is only the initial capacity of the builder; it grows as the clauses are
            // appended.
            StringBuilder hql = new StringBuilder(10);
            // Selects entities that nothing references, with the oldest CreateTime first.
            hql.Append("from " + TableName + " where " + P<DmsFileEntityInfoDataEntity>(c => c.ReferencedCount) + "=0");
            hql.Append(" order by " + P<DmsFileEntityInfoDataEntity>(c => c.CreateTime) + " asc");
            // A page size below 1 is replaced by 20, so 0 or -5 both produce "take 20".
            if (pageSize < 1)
            {
                pageSize = 20;
            }
            hql.Append(string.Format(" take {0}", pageSize));
            string hsql = hql.ToString();
            return SelectByHQL(hsql, null).ToList();
        }

        public long GetSaveSpace(int regionId)
        {
            // Sums SaveSpace over finished rows in the area that are referenced more than once. A
            // null scalar becomes 0 through Convert.ToInt64.
            string hql = "select SUM(" + P<DmsFileEntityInfoDataEntity>(c => c.SaveSpace) + ") as savespace from " + TableName + " where " + P<DmsFileEntityInfoDataEntity>(c => c.AreaId) + "=:area_id and " + P<DmsFileEntityInfoDataEntity>(c => c.Finished) + "=1 and " + P<DmsFileEntityInfoDataEntity>(c => c.ReferencedCount) + ">1";
            var param = new Dictionary<string, Object>()
            {
                { "area_id", regionId }
            };
            return Convert.ToInt64(ExecuteScalarByHQL(hql, param));
        }

        public long GetFileTotalCount(int storageId)
        {
            // Counts the rows stored under the given storage id, across all areas.
            string hql = "select Count(" + P<DmsFileEntityInfoDataEntity>(c => c.FileEntityId) + ") as fileTotalCount from " + TableName + " where " + P<DmsFileEntityInfoDataEntity>(c => c.StorageId) + "=:storage_id ";
            var param = new Dictionary<string, Object>()
            {
                { "storage_id", storageId }
            };
            return Convert.ToInt64(ExecuteScalarByHQL(hql, param));
        }

        public List<DmsFileEntityInfoDataEntity> SelectByStoragePath(int regionId, string storagePath)
        {
            // Returns at most the five newest rows for the region and storage path.
            string hql = "FROM " + TableName + " WHERE " + P<DmsFileEntityInfoDataEntity>(c => c.AreaId) + "=:regionId and " + P<DmsFileEntityInfoDataEntity>(c => c.StoragePath) + "=:storage_path order by " + P<DmsFileEntityInfoDataEntity>(c => c.CreateTime) + " desc take 5";
            var param = new Dictionary<string, Object>()
            {
                 { "regionId", regionId },
                 { "storage_path", storagePath }
            };
            return SelectByHQL<DmsFileEntityInfoDataEntity>(hql, param).ToList();
        }

        public int SelectStoragePathReferencedCount(int storageId, string storagePath)
        {
            // Counts the rows that share both the storage id and the path, with no area or
            // Finished filter.
            return SelectCount(s => s.StorageId == storageId && s.StoragePath == storagePath);
        }

        public List<DmsFileEntityInfoDataEntity> GetByFileEntityByStorageIdLimit(int storageId, int limit)
        {
            // The limit is formatted into the HQL text, while storageId is bound as a parameter.
            string hql = string.Format("FROM {0} WHERE {1}=:storageId take {2}", TableName, P<DmsFileEntityInfoDataEntity>(c => c.StorageId), limit);
            Dictionary<string, Object> parameters = new Dictionary<string, object>()
            {
                { "storageId", storageId }
            };
            return SelectByHQL<DmsFileEntityInfoDataEntity>(hql, parameters).ToList();
        }

        /// <summary>
        /// Maps five column-style names to entity properties. Any other value, including null,
        /// matches no case and returns null.
        /// </summary>
        public Expression<Func<DmsFileEntityInfoDataEntity, Object>> GetOrderBy(string sortOrder)
        {
            Expression<Func<DmsFileEntityInfoDataEntity, Object>> orderBy = null;
            switch (sortOrder)
            {
                case "create_time":
                    orderBy = (f) => f.CreateTime;
                    break;
                case "update_time":
                    orderBy = (f) => f.UpdateTime;
                    break;
                case "file_size":
                    orderBy = (f) => f.FileSize;
                    break;
                case "referenced_count":
                    orderBy = (f) => f.ReferencedCount;
                    break;
                case "save_space":
                    orderBy = (f) => f.SaveSpace;
                    break;
            }
            return orderBy;
        }

        public void CreateFileStorageAndEntityInfo(DmsFileEntityInfoDataEntity entity, DmsFileStorageInfoDataEntity fileStorageData)
        {
            // Both saves share one transaction, so the entity and its storage record are committed
            // together. Any exception rolls the transaction back and is thrown again to the
            // caller.
            using (var session = new DataAccessor().OpenSession())
            {
                using (var tx = session.BeginTransaction())
                {
                    try
                    {
                        session.Save(entity);
                        session.Save(fileStorageData);
                        tx.Commit();
                    }
                    catch (Exception ex)
                    {
                        tx.Rollback();
                        throw ex;
                    }
                }
            }
        }

        public List<IFtoFileEntity> SelectFtoEntities(int regionid, int oStorageId, int takeNum, int planid, bool notException)
        {
            List<IFtoFileEntity> entitylist = new List<IFtoFileEntity>();
            // The two LEFT JOINs restrict plan records to planid and storage info to regionid. The
            // numbers are concatenated into the SQL as integers. The condition on b.record_status
            // is finished below.
            string sql = @"select a.fileEntity_id,a.area_id,a.file_md5,a.finished ,a.create_time ,a.head_md5 ,
a.storage_path , a.storage_platform ,a.file_size ,a.update_time ,a.referenced_count,a.save_space,a.storage_id ,c.file_name
from dms_fileentityinfo a LEFT JOIN fto_planrecord b on a.fileEntity_id = b.fileEntity_id and b.plan_id = " + planid.ToString() + " LEFT JOIN dms_filestorageinfo c on a.fileEntity_id=c.fileEntity_id  and c.region_id=" + regionid.ToString() + " where a.storage_id=" + oStorageId.ToString() + " and b.record_status";
            // When notException is true, the query keeps entities that have no plan record for the
            // plan. Otherwise it keeps those whose record has status 2.
            if (notException)
                sql += " is null ";
            else
                sql += " = 2 ";

            // A JSON round trip turns each result row into a list of objects indexed in SELECT
            // order: 0 is fileEntity_id, 12 is storage_id and 13 is file_name.
            var resultList = JsonConvert.DeserializeObject<List<List<object>>>(JsonConvert.SerializeObject(base.SelectAllResultBySqlTakeNew<Object>(sql, 0, takeNum)));
            List<string> entityids = new List<string>();
            foreach (var item in resultList)
            {
                try
                {
                    // The storage info join can return several rows for one entity; only the first
                    // row for each FileEntityId is kept.
                    if (entityids.Contains(item[0].ToString()))
                    {
                        continue;
                    }
                    entityids.Add(item[0].ToString());
                    // Only the two MD5 columns are null-guarded. ExtensionName is taken from the
                    // file_name column.
                    entitylist.Add(new IFtoFileEntity
                    {
                        FileEntityId = item[0].ToString(),
                        AreaId = int.Parse(item[1].ToString()),
                        FileMD5 = item[2] == null ? "" : item[2].ToString(),
                        Finished = bool.Parse(item[3].ToString()),
                        CreateTime = DateTime.Parse(item[4].ToString()),
                        HeadMD5 = item[5] == null ? "" : item[5].ToString(),
                        StoragePath = item[6].ToString(),
                        StoragePlatform = int.Parse(item[7].ToString()),
                        FileSize = long.Parse(item[8].ToString()),
                        UpdateTime = DateTime.Parse(item[9].ToString()),
                        ReferencedCount = int.Parse(item[10].ToString()),
                        SaveSpace = long.Parse(item[11].ToString()),
                        StorageId = int.Parse(item[12].ToString()),
                        ExtensionName = item[13].ToString()
                    });
                }
                catch
                {
                    // When any field fails to parse, a stub holding only FileEntityId is added
                    // instead. For example, an unmatched storage join leaves file_name null,
                    // item[13].ToString() throws, and the stub is used.
                    entitylist.Add(new IFtoFileEntity
                    {
                        FileEntityId = item[0].ToString()
                    });
                }

            }

            return entitylist;
        }
    }
}
