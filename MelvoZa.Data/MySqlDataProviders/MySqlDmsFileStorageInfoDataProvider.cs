/*
 * Reads, updates and deletes storage-info rows, each tying a file version, a storage type and a
 * region to a stored entity id and a file name, through NHibernate. Simple lookups and deletes go
 * through the AccessBase helpers, updates run as bulk HQL, and the region-sync and cleanup queries
 * build native SQL against tables such as dms_filestorageinfo, dms_filever, dms_file and
 * dms_regionlog. Methods that open a session through DataAccessor close it before returning, so
 * calls share no state beyond the property-name strings set in the constructor. Most sync queries
 * page through source-region rows whose version has no row yet in the target region, resuming from
 * a version id the caller passes back.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa;
using Newtonsoft.Json;
using System.Data;
using MelvoZa.Rule;
namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 数据库存储信息表数据提供者——MySql
    /// </summary>
    public class MySqlDmsFileStorageInfoDataProvider : AccessBase<DmsFileStorageInfoDataEntity>, IDmsFileStorageInfoDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 初始化数据库存储信息表数据提供者
        /// </summary>
        public MySqlDmsFileStorageInfoDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            // P turns each lambda into the entity's property name string; keeping the names in
            // these properties lets callers build ICriterion filters by name, and because they
            // come from the expressions they follow any rename of the entity's properties.
            Field_FileEntityId = P<DmsFileStorageInfoDataEntity>(p => p.FileEntityId);
            Field_FileVerId = P<DmsFileStorageInfoDataEntity>(p => p.FileVerId);
            Field_FileStorageType = P<DmsFileStorageInfoDataEntity>(p => p.FileStorageType);
            Field_RegionId = P<DmsFileStorageInfoDataEntity>(p => p.RegionId);
            Field_Id = P<DmsFileStorageInfoDataEntity>(p => p.Id);
        }

        #region 字段

        /// <summary>
        /// 数据库存储ID
        /// </summary>
        public string Field_FileEntityId { get; set; }

        /// <summary>
        /// 版本ID
        /// </summary>
        public string Field_FileVerId { get; set; }

        /// <summary>
        /// 存储类型
        /// </summary>
        public string Field_FileStorageType { get; set; }

        /// <summary>
        /// 存储区域
        /// </summary>
        public string Field_RegionId { get; set; }

        /// <summary>
        /// 数据库存储信息ID
        /// </summary>
        public string Field_Id { get; set; }

        #endregion 字段

        #region 更新

        /// <summary>
        /// 更新版本信息
        /// </summary>
        /// <param name="entity">数据库存储信息实体类</param>
        /// <param name="fileVerId">oldFileVerId</param>
        /// <param name="fileStorageType">旧存储类型</param>
        public void UpdateFileStorageInfo(DmsFileStorageInfoDataEntity entity, int fileVerId, int fileStorageType, int oldRegionId)
        {
            // HQL names entity properties rather than columns, which is why the names come from P.
            // Every row matching the old version id, old storage type and old region is rewritten;
            // if none matches, ExecuteUpdate changes nothing and just reports zero rows.
            string hql = "UPDATE " +
            "DmsFileStorageInfoDataEntity SET " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileVerId) + "=:fileVerId," +
            P<DmsFileStorageInfoDataEntity>(p => p.FileStorageType) + "=:fileStorageType," +
            P<DmsFileStorageInfoDataEntity>(p => p.FileName) + "=:fileName," +
            P<DmsFileStorageInfoDataEntity>(p => p.FileEntityId) + "=:fileEntityId," +
            P<DmsFileStorageInfoDataEntity>(p => p.RegionId) + "=:regionId," +
            P<DmsFileStorageInfoDataEntity>(p => p.LastReadTime) + "=:lastReadTime " +
            "WHERE " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileVerId) + "=:oldFileVerId and " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileStorageType) + "=:oldFileStorageType and " +
            P<DmsFileStorageInfoDataEntity>(p => p.RegionId) + "=:oldRegionId";
            // ExecuteUpdate runs as one bulk statement in the database, so entities already loaded
            // in other sessions keep their old values until they are reloaded.
            using (ISession session = new DataAccessor().OpenSession())
            {
            IQuery query = session.CreateQuery(hql);
            query.SetParameter<int>("fileVerId", fileVerId);
            // The new storage type is read from entity, while the fileStorageType argument only
            // selects rows, so differing values move the matched rows to the entity's type.
            query.SetParameter<int>("fileStorageType", entity.FileStorageType);
            query.SetParameter<string>("fileName", entity.FileName);
            query.SetParameter<string>("fileEntityId", entity.FileEntityId);

            // Both the new and the matching version id are bound to fileVerId, so this statement
            // never changes a row's version id; only type, name, entity id, region and read time
            // can change.
            query.SetParameter<int>("oldFileVerId", fileVerId);
            query.SetParameter<int>("oldFileStorageType", fileStorageType);
            // Region works the same way: rows are found by oldRegionId and set to entity.RegionId,
            // e.g. oldRegionId 1 with entity.RegionId 2 moves the matched rows from region 1 to
            // region 2.
            query.SetParameter<int>("regionId", entity.RegionId);
            query.SetParameter<int>("oldRegionId", oldRegionId);
            query.SetParameter<DateTime>("lastReadTime", entity.LastReadTime);

            query.ExecuteUpdate();
            }
        }

        /// <summary>
        /// 更新版本信息
        /// </summary>
        /// <param name="entity">数据库存储信息实体类</param>
        /// <param name="fileVerId">oldFileVerId</param>
        /// <param name="fileStorageType">旧存储类型</param>
        /// <param name="fileName">原文件名</param>
        public void UpdateConversionFileStorageInfo(DmsFileStorageInfoDataEntity entity, int fileVerId, string fileName, int fileStorageType)
        {
            // Only the stored entity id and the last read time change; rows are found by version,
            // storage type, original file name and the entity's region, so each row keeps its
            // identity and just points at new stored content.
            string hql = "UPDATE " +
            "DmsFileStorageInfoDataEntity SET " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileEntityId) + "=:fileEntityId, " +
            P<DmsFileStorageInfoDataEntity>(p => p.LastReadTime) + "=:lastReadTime " +
            "WHERE " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileVerId) + "=:oldFileVerId and " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileStorageType) + "=:oldFileStorageType and " +
            P<DmsFileStorageInfoDataEntity>(p => p.FileName) + "=:oldFileName and " +
            P<DmsFileStorageInfoDataEntity>(p => p.RegionId) + "=:regionId";
            using (ISession session = new DataAccessor().OpenSession())
            {
            IQuery query = session.CreateQuery(hql);
            query.SetParameter<string>("fileEntityId", entity.FileEntityId);

            query.SetParameter<int>("oldFileVerId", fileVerId);
            query.SetParameter<int>("oldFileStorageType", fileStorageType);
            // The name is matched exactly, so rows of the same version and type under another name
            // are left untouched.
            query.SetParameter<string>("oldFileName", fileName);
            query.SetParameter<int>("regionId", entity.RegionId);
            query.SetParameter<DateTime>("lastReadTime", entity.LastReadTime);

            query.ExecuteUpdate();
            }
        }

        #endregion 更新

        #region 查询语句

        /// <summary>
        /// 查询转换文件的存储信息
        /// </summary>
        /// <param name="fileVerId">fileVerId</param>
        /// <param name="fileStorageType">fileStorageType</param>
        /// <param name="fileName">fileName</param>
        public DmsFileStorageInfoDataEntity SelectConversionFileStorageInfo(int fileVerId, int fileStorageType, string fileName)
        {
            // Region is not part of this filter, so a row with the same version, type and name in
            // any region can be the one SelectOne returns.
            IList<ICriterion> iLists;

            List<ICriterion> whereList = new List<ICriterion>();
            whereList.Add(Restrictions.Eq(P<DmsFileStorageInfoDataEntity>(p => p.FileVerId), fileVerId));
            whereList.Add(Restrictions.Eq(P<DmsFileStorageInfoDataEntity>(p => p.FileStorageType), fileStorageType));
            whereList.Add(Restrictions.Eq(P<DmsFileStorageInfoDataEntity>(p => p.FileName), fileName));
            iLists = whereList;

            return SelectOne(iLists);
        }

        /// <summary>
        /// 返回一个List.
        /// </summary>
        /// <param name="whereExpresses">查询条件.</param>
        /// <param name="orderList">排序规则.</param>
        public List<DmsFileStorageInfoDataEntity> Select(List<ICriterion> whereExpresses, List<Order> orderList)
        {
            // Both Select overloads wrap the criteria and orders in an NHibernateQueryParameter
            // for the base Select and copy its result into a new List.
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter();
            queryParameter.QueryExpresses = whereExpresses;
            queryParameter.QueryOrders = orderList;

            List<DmsFileStorageInfoDataEntity> list = new List<DmsFileStorageInfoDataEntity>();
            list.AddRange(Select(queryParameter));
            return list;
        }

        /// <summary>
        /// 返回一个List.
        /// </summary>
        /// <param name="whereExpresses">查询条件.</param>
        /// <param name="orderList">排序规则.</param>
        /// <param name="pageIndex">当前分页索引</param>
        /// <param name="pageSize">每页显示的个数</param>
        public List<DmsFileStorageInfoDataEntity> Select(List<ICriterion> whereExpresses, List<Order> orderList, int pageIndex, int pageSize)
        {
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter();
            queryParameter.QueryExpresses = whereExpresses;
            queryParameter.QueryOrders = orderList;
            // The paging overload differs only in this context; how PageIndex maps to a row offset
            // is left to the base Select.
            queryParameter.QueryPagingContext = new PagingContext { PageIndex = pageIndex, PageSize = pageSize };

            List<DmsFileStorageInfoDataEntity> list = new List<DmsFileStorageInfoDataEntity>();
            list.AddRange(Select(queryParameter));
            return list;
        }

        #endregion 查询语句

        #region 删除语句

        /// <summary>
        /// 删除转换文件的存储信息
        /// </summary>
        /// <param name="fileVerId">fileVerId</param>
        /// <param name="fileStorageType">fileStorageType</param>
        /// <param name="fileName">fileName</param>
        public void DeleteConversionFileStorageInfo(int fileVerId, int regionId, int fileStorageType, string fileName)
        {
            // Matching rows are loaded first and then handed to Delete; unlike
            // SelectConversionFileStorageInfo, the region is matched here. If nothing matches,
            // Delete receives an empty list.
            IList<DmsFileStorageInfoDataEntity> iLists = Select(e => e.FileVerId == fileVerId && e.FileStorageType == fileStorageType && e.FileName == fileName && e.RegionId == regionId);
            Delete(iLists);
        }

        /// <summary>
        /// 删除文件的存储信息
        /// </summary>
        /// <param name="fileVerId">fileVerId</param>
        /// <param name="fileStorageType">fileStorageType</param>
        public void DeleteFileStorageInfo(int fileVerId, int regionId, int fileStorageType)
        {
            // Without a file-name filter this removes every row of the version, type and region,
            // whatever name each row carries.
            IList<DmsFileStorageInfoDataEntity> iLists = Select(e => e.FileVerId == fileVerId && e.FileStorageType == fileStorageType && e.RegionId == regionId);
            Delete(iLists);
        }

        #endregion 删除语句

        #region 自定义语句

        /// <summary>
        /// 查询原始文件的存储信息
        /// </summary>
        /// <param name="fileVerId">fileVerId</param>
        /// <param name="fileStorageType">fileStorageType</param>
        public DmsFileStorageInfoDataEntity SelectFileStorageInfo(int fileVerId, int regionId, int fileStorageType)
        {
            // Returns the first row for the version, type and region, or null when there is none;
            // with several matches, which one comes first is left to the base helper.
            return SelectFirstOrDefault(e => e.FileVerId == fileVerId && e.FileStorageType == fileStorageType && e.RegionId == regionId);
        }

        /// <summary>
        /// 根据文件版本VerId查询存储信息
        /// </summary>
        /// <param name="fileVerId">fileVerId</param>
        public IList<DmsFileStorageInfoDataEntity> SelectFileStorageInfoByFileVerId(int fileVerId)
        {
            // Storage type 1 is fixed, the same value the region-sync queries below filter on; the
            // ordering arguments go to the base Select unchanged.
            return Select(e => e.FileVerId == fileVerId && e.FileStorageType == 1, e => e.FileVerId, false);
        }

        /// <summary>
        /// 查询源端区域存储信息
        /// </summary>
        /// <param name="sRegionId">源端RegionId</param>
        /// <param name="tRegionId">目标端RegionId</param>
        /// <param name="pageNumber">分页-当前页</param>
        /// <param name="pageSize">分页-每页显示条数</param>
        /// <param name="eFileVerId">上次同步处理到版本ID</param>
        public List<DmsFileStorageInfoDataEntity> GetFileStorageByRegionId(int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId, out int totalCount)
        {
            //计算其实索引
            if (pageNumber < 1) { pageNumber = 1; }
            // Out-of-range paging is corrected rather than rejected: a pageNumber below 1 becomes
            // 1, and a pageSize below 1 becomes 20.
            if (pageSize < 1) { pageSize = 20; }
            // Zero-based row offset, e.g. pageNumber 3 with pageSize 20 skips 40 rows.
            int startIndex = (pageNumber - 1) * pageSize;

            // One session serves both queries. The detached subquery lists every version id
            // already stored in the target region, and both queries keep only source rows whose
            // version is not in that list.
            using (ISession session = new DataAccessor().OpenSession())
            {
                //查询目标端存储信息（sql）
                var subquery = QueryOver.Of<DmsFileStorageInfoDataEntity>()
                           .Where(e => e.RegionId == tRegionId)
                           .Select(e => e.FileVerId);

                // The count and the page run as two separate queries with identical filters:
                // region sRegionId, storage type 1 and a version above eFileVerId. A version with
                // any row in the target region is excluded, whatever that row's type.
                totalCount = session.QueryOver<DmsFileStorageInfoDataEntity>()
                                    .Where(e => e.RegionId == sRegionId && e.FileVerId > eFileVerId && e.FileStorageType == 1)
                                    .WithSubquery.WhereProperty(e => e.FileVerId)
                                    .NotIn(subquery)
                                    .RowCount();
                // No ordering is applied, so which rows fall on a given page is up to the
                // database.
                return session.QueryOver<DmsFileStorageInfoDataEntity>()
                              .Where(e => e.RegionId == sRegionId && e.FileVerId > eFileVerId && e.FileStorageType == 1)
                              .WithSubquery.WhereProperty(e => e.FileVerId)
                              .NotIn(subquery)
                              .Skip(startIndex)
                              .Take(pageSize)
                              .List().ToList();
            }
        }

        /// <summary>
        /// 查询源端区域存储信息
        /// </summary>
        /// <param name="sRegionId">源端RegionId</param>
        /// <param name="tRegionId">目标端RegionId</param>
        /// <param name="pageNumber">分页-当前页</param>
        /// <param name="pageSize">分页-每页显示条数</param>
        /// <param name="eFileVerId">上次同步处理到版本ID</param>
        [Obsolete]
        public List<DmsFileStorageInfoDataEntity> GetFileStorageByRegionId(int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId)
        {
            //计算其实索引
            if (pageNumber < 1) { pageNumber = 1; }
            // This overload clamps the same inputs, but its query always starts at offset 0;
            // progress comes from eFileVerId, since rows come back in ascending version order and
            // the caller passes back the last version it handled.
            if (pageSize < 1) { pageSize = 20; }

            //开启session
            using (ISession session = new DataAccessor().OpenSession())
            {
                //矩阵查询待同步的存储信息
                String sql = "select ta.*  from ";
                // ta holds the source region's storage type 1 rows and tb all rows of the target
                // region; the left join with tb.id is null keeps versions that have no target row.
                // LIMIT 0,n is MySQL syntax.
                sql += String.Format(" ( select *  from dms_filestorageinfo le where region_id={0} and file_storageType=1 ) ta ", sRegionId);
                sql += " left join ";
                sql += String.Format(" ( select *  from dms_filestorageinfo le where region_id={0} ) tb ", tRegionId);
                sql += " on ta.file_verid=tb.file_verid";
                // Example: eFileVerId 500 with pageSize 20 returns the 20 lowest versions above
                // 500 that are missing from the target region.
                sql += String.Format(" where tb.id is null and ta.file_verid>{0} order by ta.file_verid asc limit 0,{1} ", eFileVerId, pageSize);
                // AddEntity maps the ta.* columns onto the entity through its NHibernate mapping.
                return session.CreateSQLQuery(sql).AddEntity(typeof(DmsFileStorageInfoDataEntity)).List<DmsFileStorageInfoDataEntity>().ToList();
            }
        }

        /// <summary>
        /// 获取文件实体被引用的次数
        /// </summary>
        /// <param name="fileEntityInfoId"></param>
        public Int32 GetEntityReferencedCount(string fileEntityInfoId)
        {
            // Counts rows sharing one stored entity id: a result above 1 means several rows point
            // at the same stored content, and 0 means none does.
            return this.SelectCount(e => e.FileEntityId == fileEntityInfoId);
        }

        /// <summary>
        /// 根据版本Id数组批量查询存储记录后再对比下载
        /// </summary>
        /// <param name="fileVerIds"></param>
        public List<DmsFileStorageInfoDataEntity> SelectByFileVerIds( List<int> fileVerIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // GetProjection builds the property projection for the IN list; only storage type
                // 1 rows are returned, in no set order.
                ICriterion expressIn = Restrictions.In(GetProjection(file => file.FileVerId), fileVerIds);
                ICriteria cr = session.CreateCriteria<DmsFileStorageInfoDataEntity>();
                cr.Add(expressIn);
                cr.Add(Restrictions.Eq(P<DmsFileStorageInfoDataEntity>(p=>p.FileStorageType),1));
                return cr.List<DmsFileStorageInfoDataEntity>().ToList();
            }
        }

        /// <summary>
        /// 获取指定版本区域记录
        /// </summary>
        /// <param name="eFileVerId"></param>
        /// <param name="pageSize"></param>
        public List<DmsFileStorageInfoDataEntity> GetFileStorageByRegionId_new(Int32 planId, Int32 sRegionId, Int32 tRegionId, Int32 pageNumber, Int32 pageSize, Int32 eFileVerId)
        {
            // Only pageSize is corrected here; the query below always reads from offset 0 and
            // moves forward through eFileVerId and the version range.
            pageSize = pageSize < 1 ? 20 : pageSize;
            //读取组合规则
            ISession session = null;
            Boolean ifMethod = true;
            try
            {
                // The session is opened inside try so the finally block can close it; the database
                // type read next picks the LIKE escape suffix and the null-replacement function
                // used in the SQL built below.
                session = new DataAccessor().OpenSession();
                //读取同步方案对应的同步规则
                PriroRo2DbType dbType = (PriroRo2DbType)(PriroRo2Utility.DatabaseType);
                // Only the first plan row for planId is used; without one there is no rule to
                // read, so an empty list is returned.
                DmsRegionPlanDataEntity planRel = ((IQuery)session.CreateSQLQuery(String.Format("select * from dms_regionplan where plan_id={0}", planId))
                    .AddEntity(typeof(DmsRegionPlanDataEntity)))
                    .List<DmsRegionPlanDataEntity>().ToList().FirstOrDefault();
                if (planRel == null)
                {
                    return new List<DmsFileStorageInfoDataEntity>();
                }
                // whereExpress opens the outer bracket that collects the folder conditions of the
                // plan's rule.
                string whereExpress = "(";
                // All conditions of the rule are loaded at once; a rule with no conditions returns
                // an empty list.
                List<DmsRuleConditionDataEntity> ruleConditions = ((IQuery)session.CreateSQLQuery(String.Format("select * from dms_rulecondition where rule_id={0}", planRel.RuleId))
                    .AddEntity(typeof(DmsRuleConditionDataEntity)))
                    .List<DmsRuleConditionDataEntity>().ToList();
                if (ruleConditions.Count > 0)
                {
                    // A condition qualifies only when it is an InFolder equal-to-true folder
                    // condition whose JSON MethodParams holds containSubFolder set to "true". If
                    // none qualifies, the method returns an empty list, so rules made only of
                    // other conditions never yield files.
                    int folderWhere1Count = ruleConditions.Where(r => r.InputObject == "FolderInput" && r.CompareAttr == "InFolder" && r.Comparator == "Equal" && r.CompareValue == "true" && JsonConvert.DeserializeObject<List<PriroRo2RuleParameterInfo>>(r.MethodParams).Where(d => d.ParameterName == "containSubFolder" && d.Value == "true").Count() > 0).Count();
                    if (folderWhere1Count > 0)
                    {//文件夹规则1

                        //读取条件组列表
                        List<DmsRuleConditionGroupDataEntity> conditionGroups = ((IQuery)session.CreateSQLQuery(String.Format("select * from dms_ruleconditiongroup where rule_id={0}", planRel.RuleId))
                            .AddEntity(typeof(DmsRuleConditionGroupDataEntity)))
                            .List<DmsRuleConditionGroupDataEntity>().ToList();
                        // Groups are read for the same rule. groupAndOr holds the connector stored
                        // on the last group written, and gIndex counts written groups so the first
                        // one gets no leading connector.
                        String groupAndOr = "";
                        int gIndex = 0;
                        foreach (DmsRuleConditionGroupDataEntity rcg in conditionGroups)
                        {
                            // Only qualifying conditions of this group take part; a group without
                            // any is skipped and adds no bracket or connector.
                            IEnumerable<DmsRuleConditionDataEntity> nItems = ruleConditions.Where(r => r.GroupId == rcg.GroupId).ToList().Where(r => r.InputObject == "FolderInput" && r.CompareAttr == "InFolder" && r.Comparator == "Equal" && r.CompareValue == "true" && JsonConvert.DeserializeObject<List<PriroRo2RuleParameterInfo>>(r.MethodParams).Where(d => d.ParameterName == "containSubFolder" && d.Value == "true").Count() > 0);
                            if (nItems.Count() > 0)
                            {
                                gIndex++;
                                // Example: groups A (AndOr "or") and B, each with one qualifying
                                // condition, build roughly ((condA )or( condB )), with the last
                                // bracket added after the loop.
                                whereExpress += (gIndex == 1 ? "" : groupAndOr) + "(";
                                string rIndex = "";
                                int rInde = 0;
                                foreach (DmsRuleConditionDataEntity rcond in nItems)
                                {
                                    rInde++;
                                    //造查询
                                    var folderIdStr = JsonConvert.DeserializeObject<List<PriroRo2RuleParameterInfo>>(rcond.MethodParams).Where(r => r.ParameterName == "folderId").FirstOrDefault()?.Value;
                                    // A missing folderId gives a null string, which
                                    // Convert.ToInt32 turns into 0; that id then goes through the
                                    // folder lookup like any other.
                                    Int32 folderId = Convert.ToInt32(folderIdStr);
                                    // Only the first folder with this id supplies the path, which
                                    // then drives a prefix match on dms_file.file_path.
                                    string folderPath = ((IQueryOver<DmsFolderDataEntity, DmsFolderDataEntity>)session.QueryOver<DmsFolderDataEntity>().Where(e => e.FolderId == folderId)).List().FirstOrDefault()?.FolderPath;
                                    string likeStr = DbUtils.ConvertLikeBackslash(dbType);
                                    // The path passes through ConvertDocPath twice, and single
                                    // quotes are doubled so it can sit inside a SQL string
                                    // literal, e.g. it's becomes it''s. The suffix from
                                    // ConvertLikeBackslash goes after the path and before the %
                                    // wildcard.
                                    string esc = DbUtils.ConvertDocPath(DbUtils.ConvertDocPath(folderPath ?? "")).Replace("'", "''");
                                    // A condition without a folderId or whose folder is gone
                                    // matches no file, and the others still apply.
                                    string add = folderPath == null ? " 1=0 " : String.Format(" {0} like '{1}{2}%' ", " f.file_path ", esc, likeStr);
                                    // Conditions inside a group are joined by the AndOr of the
                                    // condition before them, so the first condition's value links
                                    // it to the second.
                                    whereExpress += (rInde == 1 ? "" : rIndex) + add;
                                    rIndex = rcond.AndOr;
                                }
                                whereExpress += " )";
                                groupAndOr = rcg.AndOr;
                            }
                        }
                        // Closes the outer bracket opened before the conditions were read.
                        whereExpress += ")";
                    }
                    else
                    {//文件夹规则2
                        return new List<DmsFileStorageInfoDataEntity>();
                    }
                }
                else
                {
                    return new List<DmsFileStorageInfoDataEntity>();
                }
                string whereExpress2 = "";
                // eFileVerId becomes a lower bound only when a storage row with that exact version
                // exists; otherwise the bound is dropped and the range starts at minVer.
                if (eFileVerId > 0)
                {
                    if (SelectFirstOrDefault(r => r.FileVerId == eFileVerId) != null)
                    {
                        whereExpress2 = String.Format(" and file_verId >{0} ", eFileVerId);
                    }
                }

                string ifNullConvert = DbUtils.ConvertIsNull(dbType);
                // minVer is the smallest version created after the latest beginDate configured for
                // the plan; the null-replacement function supplies a fixed fallback date when no
                // beginDate exists.
                string sqlStr1 = String.Format(" select min(file_verId) from dms_filever where  file_createtime>(select  {0}(max(beginDate),'1949-10-01 00:00')  from  dms_region_sync_config  where planId={1})",ifNullConvert, planId);
                Int32 minVer = ((IQuery)session.CreateSQLQuery(sqlStr1)).UniqueResult<Int32>();
                // A result of 0 adds file_verId<0 instead of a lower bound, which keeps only
                // versions below zero.
                if (minVer == 0)
                {
                    whereExpress2 += String.Format(" and file_verId<0 ");
                }
                else
                { 
                    whereExpress2 += String.Format(" and file_verId>={0} ", minVer);
                }
              

                // maxVer is the largest version created no later than the latest start of a task
                // with status 2 for this plan, so versions created after that start fall outside
                // the range.
                String sqlStr2 = String.Format("select max(file_verId) from dms_filever where  file_createtime<=(select max(task_startDate)  from  dms_regiontask  where plan_id={0}  and task_status=2)", planId);
               
               Int32 maxVer = ((IQuery)session.CreateSQLQuery(sqlStr2)).UniqueResult<Int32>();
               // Example: with eFileVerId 180 found, minVer 100 and maxVer 250, the filter reads "
               // and file_verId >180  and file_verId>=100  and file_verId<=250 ", i.e. versions
               // 181 to 250.
               whereExpress2 += String.Format(" and file_verId<={0} ", maxVer);
                string sql = "";
                // fs holds the source region's storage type 1 rows within the version range,
                // joined through dms_filever to dms_file. The file_path is not null test drops
                // rows with no file, and the folder expression keeps files under the chosen
                // folders.
                sql += " select fs.* from ";
                sql += String.Format(" (select *  from dms_filestorageinfo le where le.region_id={0} and le.file_storageType=1 {1} )fs ", sRegionId, whereExpress2);
                sql += " left join dms_filever fv on fs.file_verid = fv.file_verid ";
                sql += " left join dms_file f on fv.file_id = f.file_id ";
                sql += " where f.file_path is not null " + " and " + whereExpress + " ";
                //限制未传输

                string exc1 = "";
                // The columns are listed one by one because rows are read back by position below.
                // The left join on the target region with tb.id is null keeps only versions not
                // yet stored there, lowest version first.
                exc1 += " select ta.id,ta.file_verId,ta.file_storageType,ta.file_name,ta.fileEntity_id,ta.region_id  from  ";
                exc1 += " (" + sql + ") ta ";
                exc1 += " left join ";
                exc1 += String.Format(" (select *  from dms_filestorageinfo ri where ri.region_id={0} )tb ", tRegionId);
                exc1 += " on ta.file_verid=tb.file_verid ";
                exc1 += " where tb.id is null  order by ta.file_verId asc ";
                 MelvoZa.Package.Log.LogManager.Info(String.Format("planId:{0},pageNumber:{1},eFileVerId:{2} ",planId,pageNumber,eFileVerId)+exc1);
                // Always the first pageSize rows from offset 0; the caller advances through
                // eFileVerId.
                var rData = session.CreateSQLQuery(exc1).SetFirstResult(0).SetMaxResults(pageSize).List<object>();
                // Each row comes back as object[] in the selected column order. Values pass
                // through ToString before Convert.ToInt32, so any numeric type the driver returns
                // is accepted, and a null file name or entity id becomes an empty string.
                var rs = rData.AsQueryable().Select(r => new DmsFileStorageInfoDataEntity
                {
                    Id = Convert.ToInt32(((object[])r)[0].ToString()),
                    FileVerId = Convert.ToInt32(((object[])r)[1].ToString()),
                    FileStorageType = Convert.ToInt32(((object[])r)[2].ToString()),
                    FileName = ((object[])r)[3] == null ? "" : ((object[])r)[3].ToString(),
                    FileEntityId = ((object[])r)[4] == null ? "" : ((object[])r)[4].ToString(),
                    RegionId = Convert.ToInt32(((object[])r)[5].ToString())
                }).ToList();
                MelvoZa.Package.Log.LogManager.Info(String.Format("planId:{0},pageNumber:{1},eFileVerId:{2},查询数量：{3}", planId, pageNumber, eFileVerId,rs.Count));
                return rs;

            }
            catch (Exception ex) { }
            finally {
                // The session is not in a using block, so it is closed here on every exit,
                // including the early returns and any exception.
                if (session != null) session.Close();
            }
            // Reached only when the try block throws, since every path inside it returns; the
            // exception is not passed on, and the caller gets an empty list.
            return new List<DmsFileStorageInfoDataEntity>();
        }

        /// <summary>
        /// 根据同步方案查==>规则==》任务上传失败文件
        /// 任务上次同步处理状态，不管完成没有
        /// </summary>
        /// <param name="eFileVerId"></param>
        /// <param name="pageSize"></param>
        public List<DmsFileStorageInfoDataEntity> GetFileStorageUploadingByRegionId(Int32 planId, Int32 sRegionId, Int32 tRegionId, Int32 pageNumber, Int32 pageSize, Int32 eFileVerId)
        {
            // A pageSize below 1 becomes 20; the result is always the first pageSize rows.
            pageSize = pageSize < 1 ? 20 : pageSize;
            pageNumber = Math.Abs(pageNumber);
            //读取上次同步失败的文件
            using (ISession session = new DataAccessor().OpenSession())
            {
                String whereExpress = "";
                //读取上次同步任务
                string sql = String.Format(" select * from dms_regiontask  where plan_id = {0} and (task_status!=3 and task_status!=4) ORDER BY task_startDate desc ", planId);
                IList<DmsRegionTaskDataEntity> tasks= ((IQuery)session.CreateSQLQuery(sql).AddEntity(typeof(DmsRegionTaskDataEntity))).SetFirstResult(0).SetMaxResults(2).List<DmsRegionTaskDataEntity>();
                // The smaller TaskId of those two is used, e.g. ids 57 and 56 give 56; with one
                // task it is that task, and with none it is 0.
                Int32 taskId = tasks.Count()>0? tasks.ToList().Min(r=>r.TaskId):0;
                // This subquery lists the version ids logged for that task with one of the listed
                // error codes.
                whereExpress = String.Format("select  fileVer_id  from dms_regionlog where error_code in (635,4706,4708,4215,633)  and task_id ={0} ", taskId);
                string esSql = "";
                esSql += " select aa.id,aa.file_verId,aa.file_storageType,aa.file_name,aa.fileEntity_id,aa.region_id from ( ";
                esSql += String.Format(" select *  from dms_filestorageinfo where region_id={0} and file_VerId in ({1}) )aa ", sRegionId, whereExpress);
                // bb counts, per version, the logged failures with the same codes across the whole
                // plan. Because bb.count<3 sits in the WHERE clause, a version without a bb row
                // also drops out, and a version with 3 or more such failures is excluded, e.g. 2
                // failures kept, 3 dropped.
                esSql += String.Format(" left join (select filever_id,count(filever_id) count  from dms_regionlog  where plan_id="+ planId + " and  error_code in (635,4706,4708,4215,633) GROUP BY plan_id ,filever_id)bb ");//一个task里面同步失败的文件3次同一个文件task_status==1,规定失败3次不再同步，手动调用今天；
                esSql += String.Format(" on aa.file_verId=bb.filever_id where bb.count<3 ");//一个task里面同步失败的文件3次同一个文件task_status==1,规定失败3次不再同步，手动调用今天；
                MelvoZa.Package.Log.LogManager.Info("上次同步[失败的文件]SQL："+ esSql);
                // There is no ORDER BY, so which failed rows make up the page is up to the
                // database.
                var rData = session.CreateSQLQuery(esSql).SetFirstResult(0).SetMaxResults(pageSize).List<object>();
                // Rows are mapped by position exactly as in GetFileStorageByRegionId_new, with a
                // null name or entity id turned into an empty string.
                var fSources = rData.AsQueryable().Select(r => new DmsFileStorageInfoDataEntity
                {
                    Id = Convert.ToInt32(((object[])r)[0].ToString()),
                    FileVerId = Convert.ToInt32(((object[])r)[1].ToString()),
                    FileStorageType = Convert.ToInt32(((object[])r)[2].ToString()),
                    FileName = ((object[])r)[3] == null ? "" : ((object[])r)[3].ToString(),
                    FileEntityId = ((object[])r)[4] == null ? "" : ((object[])r)[4].ToString(),
                    RegionId = Convert.ToInt32(((object[])r)[5].ToString())
                }).ToList();
                MelvoZa.Package.Log.LogManager.Info("上次同步[失败的文件]查询数量：" + fSources.Count()); 
                return fSources;
            }

        }

        #endregion 自定义语句

        #region 维护-文件生命周期
        /// <summary>
        /// 同一个文件的存储信息一直在存储信息表中，周期性删除不用的文件的存储信息
        /// </summary>
        /// <param name="storageType">根据存储类型，清楚对应存储文件</param>
        /// <param name="expiryDays">有效期</param>
        /// <param name="start">分页起始位置</param>
        /// <param name="size">每页条数</param>
        /// <param name="last_file_verid">上次处理到的版本ID</param>
        public IList<DmsFileStorageInfoDataEntity> SelectFileStorageInfo(Int32 storageType, Int32 expiryDays, Int32 start, Int32 size, Int32 last_file_verid)
        {
            //当前时间的前expiryDays天
            DateTime lastDays;
            DateTime now = DateTime.Now;
            now = now.AddDays(-expiryDays);
            // The cutoff is midnight of the day expiryDays before now: formatting to yyyy-MM-dd
            // and parsing back drops the time, e.g. expiryDays 30 at 15:30 gives 00:00 thirty days
            // earlier.
            lastDays = DateTime.Parse(now.ToString("yyyy-MM-dd"));

            using (ISession session = new DataAccessor().OpenSession())
            {
                // The inner query picks versions that have a row of this type read before the
                // cutoff and that lie above last_file_verid, then takes groups start to start+size
                // with LIMIT, in no set order. MySQL rejects LIMIT directly in an IN subquery,
                // hence the derived table b. The outer query returns every row of the type for
                // those versions, including rows read after the cutoff.
                string sql = string.Format(
                    @"SELECT
	                id,
                    file_verId,
                    file_storageType,
                    file_name,
                    fileEntity_id,
                    region_id,
                    last_read_time
                FROM 
	                dms_filestorageinfo a 
                WHERE 
	                file_storageType = {0} 
                AND a.file_verId IN ( 
	                SELECT file_verId FROM 
		                ( 
			                SELECT count(1) AS cc, file_verId 
			                FROM 
                                dms_fileStorageInfo 
                            WHERE 
                                file_storageType = {1} 
			                AND last_read_time < '{2}' 
                            AND file_verId > {3} 
			                GROUP BY 
				                file_verId 
			                LIMIT {4},{5}
		                ) b
                )"
                , storageType, storageType, lastDays.ToString("yyyy-MM-dd HH:mm:ss"), last_file_verid, start, size);
                // AddEntity maps the listed columns onto the entity, so the select list has to
                // supply each column the entity mapping reads.
                IList<DmsFileStorageInfoDataEntity> list = ((IQuery)session.CreateSQLQuery(sql).AddEntity(typeof(DmsFileStorageInfoDataEntity))).List<DmsFileStorageInfoDataEntity>().ToList();
                return list;
            }
        }



        #endregion
    }
}
