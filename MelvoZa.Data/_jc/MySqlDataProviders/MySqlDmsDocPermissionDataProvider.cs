/*
 * Stores and reads document permission rows through NHibernate, one row per document id and type,
 * permission type and member type and id. Each method that queries directly opens its own session
 * from a new DataAccessor and disposes it before returning, so calls share no session or cached
 * entities. Most write and load methods catch any exception, log it and return nothing, an empty
 * list or what was gathered so far. The GetRelatedMember, SelectBy, IsExists and count methods let
 * exceptions reach the caller. Path-based methods add a trailing backslash and escape the path for
 * LIKE, so a folder path matches that folder and everything below it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.Log;

namespace MelvoZa.Data._jc.MySqlDataProviders
{
    /// <summary>
    /// Implements IDmsDocPermissionDataProvider on top of the AccessBase helpers for
    /// DmsDocPermissionDataEntity; Insert, Select, SelectCustomByHQL, SelectExecuteScalar and
    /// TableName come from the base class.
    /// </summary>
    public class MySqlDmsDocPermissionDataProvider : AccessBase<DmsDocPermissionDataEntity>, IDmsDocPermissionDataProvider
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="memberPerm"></param>
        public void Delete(DmsDocPermissionDataEntity memberPerm)
        {
            // A null entity returns before any session is opened.
            if (memberPerm == null)
            {
                return;
            }
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {

                    // Finds the row by all five key fields and ignores the entity's other values,
                    // so the passed entity needs only those five set.
                    string hql = $"from DmsDocPermissionDataEntity where " +
                        $" DocId=:DocId and DocType=:DocType and PermType=:PermType and MemberType=:MemberType and MemberId=:MemberId";
                    var query = session.CreateQuery(hql)
                                       .SetParameter("DocId", memberPerm.DocId)
                                       .SetParameter("DocType", memberPerm.DocType)
                                       .SetParameter("PermType", memberPerm.PermType)
                                       .SetParameter("MemberType", memberPerm.MemberType)
                                       .SetParameter("MemberId", memberPerm.MemberId);
                    if (query != null)
                    {
                        // If several rows share the key, only the first one returned is deleted.
                        var result = query.List<DmsDocPermissionDataEntity>().FirstOrDefault();
                        if (result != null)
                        {
                            // No transaction is opened, so Flush is what sends the pending delete;
                            // disposing the session alone does not flush it.
                            session.Delete(result);
                            session.Flush();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the caller cannot tell a failed delete
                // from a row that was never there.
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="memberPerm"></param>
        public void Insert(DmsDocPermissionDataEntity memberPerm)
        {
            if (memberPerm == null)
            {
                return;
            }
            // The null check above keeps a null entity from reaching the base insert.
            base.Insert(memberPerm);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="memberPerm"></param>
        public void Update(DmsDocPermissionDataEntity memberPerm)
        {
            if (memberPerm == null)
            {
                return;
            }
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {

                    // Projects only PermId, a string, from the existing row that has the same five
                    // key fields.
                    string hql = $"select PermId from DmsDocPermissionDataEntity where " +
                        $" DocId=:DocId and DocType=:DocType and PermType=:PermType and MemberType=:MemberType and MemberId=:MemberId";
                    var query = session.CreateQuery(hql)
                                       .SetParameter("DocId", memberPerm.DocId)
                                       .SetParameter("DocType", memberPerm.DocType)
                                       .SetParameter("PermType", memberPerm.PermType)
                                       .SetParameter("MemberType", memberPerm.MemberType)
                                       .SetParameter("MemberId", memberPerm.MemberId);
                    if (query != null)
                    {
                        var result = query.List<string>().FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(result))
                        {
                            // The found id is copied onto the caller's entity, which is left
                            // changed after the call. When no row matches, nothing is written and
                            // no insert takes place.
                            memberPerm.PermId = result;
                            // Attaches the entity under the existing identifier, so all of its
                            // mapped values overwrite that row; Flush then sends the update, as in
                            // Delete.
                            session.Update(memberPerm, result);
                            session.Flush();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// Returns every permission row held by any of the listed members of one member type. If
        /// the query fails, it returns an empty list.
        /// </summary>
        public List<DmsDocPermissionDataEntity> LoadPermsOfMember(int memberType, List<int> memberIds)
        {
            List<DmsDocPermissionDataEntity> dataEntityList = new List<DmsDocPermissionDataEntity>();
            // A null or empty id list returns early, so no query is run with an empty IN list.
            if (memberIds == null || memberIds.Count == 0)
            {
                return new List<DmsDocPermissionDataEntity>();
            }
            const string HQL1 = "from  DmsDocPermissionDataEntity p  WHERE p.MemberType=:MemberType and p.MemberId in(:MemberId)";
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    // SetParameterList expands memberIds into the IN clause, one value per id.
                    var list = session.CreateQuery(HQL1).SetParameter("MemberType", memberType).SetParameterList("MemberId", memberIds).List<DmsDocPermissionDataEntity>();

                    if (list.Count > 0)
                    {
                        dataEntityList.AddRange(list);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
            return dataEntityList;
        }

        /// <summary>
        /// Loads all rows of one member type. It times the load and writes the elapsed milliseconds
        /// to the document list log, also when the query failed and the returned list is empty.
        /// </summary>
        public List<DmsDocPermissionDataEntity>  LoadPermsOfMember(int memberType)
        {
            var  performancekpi = $"LoadPermsOfMember>>memberType:{memberType}";
            System.Diagnostics.Stopwatch kpiWatch = System.Diagnostics.Stopwatch.StartNew();

            List<DmsDocPermissionDataEntity> dataEntityList = new List<DmsDocPermissionDataEntity>();

            const string HQL1 = "from  DmsDocPermissionDataEntity p  WHERE p.MemberType=:MemberType";
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    var list = session.CreateQuery(HQL1).SetParameter("MemberType", memberType).List<DmsDocPermissionDataEntity>();

                    if (list.Count > 0)
                    {
                        dataEntityList.AddRange(list);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
            kpiWatch.Stop();
            // For memberType 1 and a 42 ms load this logs "LoadPermsOfMember>>memberType:1>>load
            // perm from db:42ms".
            PriroRo2Utility.WriteDocListLog($"{performancekpi}>>load perm from db:{kpiWatch.ElapsedMilliseconds}ms");
            return dataEntityList;
        }
        /// <summary>
        /// Returns the rows of one document. A fileId of zero or less returns an empty list without
        /// opening a session.
        /// </summary>
        public List<DmsDocPermissionDataEntity> LoadDocPermsByFileId(int docType, int fileId)
        {
            try
            {
                if (fileId <= 0)
                {
                    return new List<DmsDocPermissionDataEntity>();
                }
                using (var session = new DataAccessor().OpenSession())
                {
                    string hql1 = "from  DmsDocPermissionDataEntity WHERE DocType=:DocType and DocId =:DocId";
                    var query1 = session.CreateQuery(hql1)
                                .SetParameter("DocType", docType)
                                .SetParameter("DocId", fileId);

                    if (query1 != null)
                    {
                        return query1.List<DmsDocPermissionDataEntity>().ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
            // Reached after a logged exception or a null query; callers always get a list and
            // never null.
            return new List<DmsDocPermissionDataEntity>();
        }

        /// <summary>
        /// Returns the rows of several documents of one type; a null or empty id list gives an
        /// empty list without a query.
        /// </summary>
        public List<DmsDocPermissionDataEntity> LoadPermsOfDoc(int docType, List<int> docIds)
        {
            try
            {

                if (docIds == null || docIds.Count == 0)
                {
                    return new List<DmsDocPermissionDataEntity>();
                }

                using (var session = new DataAccessor().OpenSession())
                {
                    string hql = "from  DmsDocPermissionDataEntity WHERE DocType=:DocType and DocId in(:DocId) ";
                    var query = session.CreateQuery(hql)
                                .SetParameter("DocType", docType)
                                .SetParameterList("DocId", docIds);

                    if (query != null)
                    {
                        return query.List<DmsDocPermissionDataEntity>().ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
            return new List<DmsDocPermissionDataEntity>();
        }
        /// <summary>
        /// Collects the distinct member type and id pairs that hold rows in a permission category.
        /// Each pair becomes a "type:id" string used as both key and value.
        /// </summary>
        public Dictionary<string, string> GetRelatedMember(int cateId)
        {
            string hql = "select distinct MemberType,MemberId from  DmsDocPermissionDataEntity WHERE PermCateId=" + cateId;
            // Each result row is an object array with MemberType at index 0 and MemberId at index
            // 1.
            var objResults = this.SelectCustomByHQL(hql, null);
            ConcurrentDictionary<string, string> members = new ConcurrentDictionary<string, string>();
            var options = new ParallelOptions()
            {
                MaxDegreeOfParallelism = Environment.ProcessorCount   // 控制最大线程数
            };
            int count = objResults.Count;
            int inital = 0;
            // Rows are handled in parallel, up to one thread per processor, so the shared map must
            // be concurrent. TryAdd ignores a key that is already present, so a repeated pair
            // keeps one entry. A null field becomes an empty string: MemberType 1 with a null
            // MemberId gives "1:".
            Parallel.For(inital, count, options, (i, parallelLoopState) =>
            {
                var result = objResults[i];
                string memberType = "";
                string memberId = "";
                if (result[0] != null)
                {
                    memberType = result[0].ToString();
                }
                if (result[1] != null)
                {
                    memberId = result[1].ToString();
                }
                string key = memberType + ":" + memberId;
                members.TryAdd(key, key);
            });
            // Copies into a plain Dictionary for the caller; entry order follows no rule.
            return members.ToDictionary(x => x.Key, x => x.Value);
        }
        /// <summary>
        /// Same member pairs as above, but for every row at or below a folder path. An empty or
        /// whitespace path returns an empty map without a query.
        /// </summary>
        public Dictionary<string, string> GetRelatedMember(string docPath)
        {
            if (string.IsNullOrWhiteSpace(docPath))
            {
                return new Dictionary<string, string>();
            }

            // The trailing backslash stops a prefix match on a sibling name: "A\B" becomes "A\B\",
            // which matches "A\B\x" but not "A\BC\x".
            if (!docPath.EndsWith("\\"))
            {
                docPath = docPath + "\\";
            }
            // Escapes '/', '%' and '_' before anything else, so the '/' escapes added for
            // backslashes below are not doubled.
            docPath = EscapeLikeWildcards(docPath);

            // The database type comes from configuration and is 3 when the setting is missing.
            int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
            // On any database other than MySQL, each backslash is prefixed with the '/' escape, so
            // "A\B\" becomes "A/\B/\" and is matched literally.
            if (dbType != (int)DatabaseTypes.mysql)
            {
                //mssql需要
                docPath = docPath.Replace("\\", "/\\");
            }
            string hql = "select distinct MemberType,MemberId from  DmsDocPermissionDataEntity WHERE DocPath like :DocPath escape '/'";

            var p1 = new Dictionary<string, Object>();
            // The appended '%' makes the pattern a prefix match on the escaped path.
            p1.Add("DocPath", docPath + "%");

            var objResults = this.SelectCustomByHQL(hql, p1);

            ConcurrentDictionary<string, string> members = new ConcurrentDictionary<string, string>();
            var options = new ParallelOptions()
            {
                MaxDegreeOfParallelism = Environment.ProcessorCount   // 控制最大线程数
            };
            int count = objResults.Count;
            int inital = 0;
            Parallel.For(inital, count, options, (i, parallelLoopState) =>
            {
                var result = objResults[i];
                string memberType = "";
                string memberId = "";
                if (result[0] != null)
                {
                    memberType = result[0].ToString();
                }
                if (result[1] != null)
                {
                    memberId = result[1].ToString();
                }
                string key = memberType + ":" + memberId;
                members.TryAdd(key, key);
            });
            return members.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Same member pairs for a set of documents of one type; the id list is passed in the
        /// parameter map under "DocId" for the IN clause.
        /// </summary>
        public Dictionary<string, string> GetRelatedMember(int docType, List<int> docIds)
        {
            string hql = "select distinct MemberType,MemberId from  DmsDocPermissionDataEntity WHERE DocType=:DocType and DocId in (:DocId)";
            var p1 = new Dictionary<string, Object>();
            p1.Add("DocType", docType);
            p1.Add("DocId", docIds);
            var objResults = this.SelectCustomByHQL(hql, p1);
            ConcurrentDictionary<string, string> members = new ConcurrentDictionary<string, string>();
            var options = new ParallelOptions()
            {
                MaxDegreeOfParallelism = Environment.ProcessorCount   // 控制最大线程数
            };
            int count = objResults.Count;
            int inital = 0;
            Parallel.For(inital, count, options, (i, parallelLoopState) =>
            {
                var result = objResults[i];
                string memberType = "";
                string memberId = "";
                if (result[0] != null)
                {
                    memberType = result[0].ToString();
                }
                if (result[1] != null)
                {
                    memberId = result[1].ToString();
                }
                string key = memberType + ":" + memberId;
                members.TryAdd(key, key);
            });
            return members.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// 判断是否因为权限而存在了未知文档关系（防止继承层级）.
        /// </summary>
        /// <param name="expresses">判断是否存在查询条件.</param>
        /// <returns>存在返回true,否则返回false.</returns>
        public bool IsExists(IList<NHibernate.Criterion.ICriterion> expresses)
        {
            // Runs a scalar query over DocId with the given criteria. The result is parsed as an
            // int, and only a value above zero counts as existing; an unparsable value gives 0 and
            // so false.
            var obj = SelectExecuteScalar(p => p.DocId, new NHibernateQueryParameter { QueryExpresses = expresses });

            if (obj == null)
            {
                return false;
            }
            int result = 0;
            int.TryParse(obj.ToString(), out result);
            return result > 0 ? true : false;
        }
        /// <summary>
        /// 删除文档权限
        /// </summary>
        /// <param name="docIds">文档ids</param>
        /// <param name="docType">文档类型</param>
        public void DeleteDocPerms(List<int> docIds, int docType)
        {

            try
            {
                // A null list throws inside the try and is only logged, so nothing is deleted.
                if (docIds.Count <= 0)
                {
                    return;
                }
                using (var session = new DataAccessor().OpenSession())
                {

                    // A bulk HQL delete runs in the database when ExecuteUpdate is called. It
                    // needs no Flush and does not touch entities loaded in other sessions.
                    string hql = "delete from   DmsDocPermissionDataEntity WHERE DocType=:DocType and DocId in(:DocId)";

                    var query = session.CreateQuery(hql)
                                       .SetParameter("DocType", docType)
                                       .SetParameterList("DocId", docIds);
                    if (query != null)
                    {
                        query.ExecuteUpdate();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// 删除文档权限
        /// </summary>
        /// <param name="docId">文档id</param>
        /// <param name="docType">文档类型</param>
        public void DeleteDocPerms(int docId, int docType)
        {

            try
            {
                // Ids of zero or less return without a session.
                if (docId <= 0)
                {
                    return;
                }
                using (var session = new DataAccessor().OpenSession())
                {

                    string hql = "delete from   DmsDocPermissionDataEntity WHERE DocType=:DocType and DocId =:DocId";

                    var query = session.CreateQuery(hql)
                                       .SetParameter("DocType", docType)
                                       .SetParameter("DocId", docId);
                    if (query != null)
                    {
                        query.ExecuteUpdate();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 根据文件路径删除文档权限
        /// </summary>
        /// <param name="docPath"></param>
        public void DeleteByDocPath(string docPath)
        {
            try
            {
                // A null or empty path returns at once, so an empty prefix cannot reach the LIKE
                // and match every row.
                if (string.IsNullOrEmpty(docPath))
                {
                    return;
                }
                // Prepares the path as GetRelatedMember does: trailing backslash, wildcard
                // escapes, then backslash escapes off MySQL. The delete then removes every row
                // whose path starts with the folder path.
                if (!docPath.EndsWith("\\"))
                {
                    docPath = docPath + "\\";
                }
                docPath = EscapeLikeWildcards(docPath);

                int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
                if (dbType != (int)DatabaseTypes.mysql)
                {
                    //mssql需要
                    docPath = docPath.Replace("\\", "/\\");
                }
                using (var session = new DataAccessor().OpenSession())
                {

                    string hql = "delete from DmsDocPermissionDataEntity where DocPath like :DocPath  escape '/'";

                    var query = session.CreateQuery(hql)
                                       .SetParameter("DocPath", docPath + "%");
                    query.ExecuteUpdate();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// 根据文件路径更新文档权限
        /// </summary>
        public void UpdateByDocPath(int oldParentFolderId, string oldDocPath, int newParentFolderId, string newDocPath)
        {
            try
            {
                // Moves permission rows from one folder path to another. If either path is empty,
                // nothing happens.
                if (string.IsNullOrEmpty(oldDocPath) || string.IsNullOrEmpty(newDocPath))
                {
                    return;
                }
                if (!oldDocPath.EndsWith("\\"))
                {
                    oldDocPath = oldDocPath + "\\";
                }
                if (!newDocPath.EndsWith("\\"))
                {
                    newDocPath = newDocPath + "\\";
                }
                // Only the old path is escaped, because only the LIKE pattern needs escaping;
                // replace() below takes the raw paths literally.
                int dbType = PageHelper.GetConfigurationSettingsValue("DatabaseType", 3);
                string docPath = EscapeLikeWildcards(oldDocPath);
                if (dbType != (int)DatabaseTypes.mysql)
                {
                    //mssql需要
                    docPath = docPath.Replace("\\", "/\\");
                }
                using (var session = new DataAccessor().OpenSession())
                {
                    // Both updates share one transaction. An exception in the second skips Commit,
                    // so the first is not committed either.
                    session.BeginTransaction();
                    // First pass: rows directly under the old parent whose path equals the old
                    // path exactly get the new path and the new parent id.
                    string hql = "update  DmsDocPermissionDataEntity  set  DocPath = replace(DocPath,:oldDocPath,:newDocPath),ParentDocId=:newParentDocId  where  ParentDocId=:ParentDocId and DocPath=:DocPath ";
                    var query = session.CreateQuery(hql)
                                       .SetParameter("oldDocPath", oldDocPath)
                                       .SetParameter("newDocPath", newDocPath)
                                       .SetParameter("ParentDocId", oldParentFolderId)
                                       .SetParameter("newParentDocId", newParentFolderId)
                                       .SetParameter("DocPath", oldDocPath ?? "");
                    query.ExecuteUpdate();

                    // Second pass: every row whose path starts with the old path gets it swapped
                    // while keeping ParentDocId. With old "D\A\" and new "D\B\", "D\A\x\" becomes
                    // "D\B\x\". replace() swaps every occurrence of the old path, not only the
                    // leading one.
                    hql = string.Format(@"update DmsDocPermissionDataEntity set DocPath = replace(DocPath,:oldDocPath,:newDocPath) where DocPath  like :DocPath  escape '/' ");

                    var query2 = session.CreateQuery(hql)
                                       .SetParameter("oldDocPath", oldDocPath)
                                       .SetParameter("newDocPath", newDocPath)
                                       .SetParameter("DocPath", docPath + "%");
                    query2.ExecuteUpdate();
                    session.Transaction.Commit();

                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 根据文档id更新文档权限的路径和父文件夹
        /// </summary>
        public void UpdateByDocId(int docId, int docType, string newDocPath, int newParentFolderId)
        {
            try
            {
                // An empty new path returns. Otherwise it gets a trailing backslash, and every row
                // of the document is set to that path and parent; no prefix matching takes place.
                if (string.IsNullOrEmpty(newDocPath))
                {
                    return;
                }
                if (!newDocPath.EndsWith("\\"))
                {
                    newDocPath = newDocPath + "\\";
                }

                using (var session = new DataAccessor().OpenSession())
                {
                    session.BeginTransaction();
                    string hql = "update  DmsDocPermissionDataEntity  set  DocPath =:DocPath,ParentDocId=:ParentDocId  where  DocId=:DocId and DocType=:DocType ";
                    var query = session.CreateQuery(hql)
                                       .SetParameter("DocId", docId)
                                       .SetParameter("DocType", docType)
                                       .SetParameter("ParentDocId", newParentFolderId)
                                       .SetParameter("DocPath", newDocPath ?? "");
                    query.ExecuteUpdate();
                    session.Transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// 选择符合条件的实体.
        /// </summary>
        /// <param name="docId">docId</param>
        /// <param name="docType">docType</param>
        /// <param name="memberId">memberId</param>
        /// <param name="memberType">memberType</param>
        /// <param name="permType">permType</param>
        /// <returns>符合条件的第一个</returns>
        public DmsDocPermissionDataEntity SelectBy(int docId, int docType, int memberId, int memberType, int permType)
        {
            var memberIdKey = P(p => p.MemberId);
            var memberTypeKey = P(p => p.MemberType);
            var docTypeKey = P(p => p.DocType);
            var docIdKey = P(p => p.DocId);
            var permTypeKey = P(p => p.PermType);
            // Builds one equality restriction for each of the five key fields: member id and type,
            // document type and id, and permission type.
            List<NHibernate.Criterion.ICriterion> criterions = new List<NHibernate.Criterion.ICriterion>()
            {
                NHibernate.Criterion.Restrictions.Eq(memberIdKey, memberId)
            };

            criterions.Add(NHibernate.Criterion.Restrictions.Eq(memberTypeKey, memberType));
            criterions.Add(NHibernate.Criterion.Restrictions.Eq(docTypeKey, docType));
            criterions.Add(NHibernate.Criterion.Restrictions.Eq(docIdKey, docId));
            criterions.Add(NHibernate.Criterion.Restrictions.Eq(permTypeKey, permType));

            var temList = Select(new NHibernateQueryParameter() { QueryExpresses = criterions }).ToList();

            // Returns the first matching entity, or null when none match.
            return temList.FirstOrDefault();

        }

        /// <summary>
        /// Select list that names each permission column on alias p and gives it the alias of the
        /// property with the same name.
        /// </summary>
        private string columnStr = " p.PermId as PermId,p.DocType as DocType,p.DocId as DocId,p.PermType as PermType,p.MemberType as MemberType,p.MemberId as MemberId,p.MemberGuid as MemberGuid,p.PermAuthorId as PermAuthorId,p.AssignTime as AssignTime,p.LastModifier as LastModifier,p.LastModifyTime as LastModifyTime,p.PermCateId as PermCateId,p.PermPermission as PermPermission,p.PermPermFolders as PermPermFolders,p.PermPermFiles as PermPermFiles,p.PermPermFileVers as PermPermFileVers,p.PermPermFileAttachs as PermPermFileAttachs,p.PermStartTime as PermStartTime,p.PermExpiredTime as PermExpiredTime ";

        /// <summary>
        /// Counts the permission rows held by one user, that is, rows whose member type is User.
        /// Exceptions are not caught.
        /// </summary>
        public int FolderUserPermissionCount(int userid)
        {
            long result = 0;
            // Builds "SELECT count(*) FROM <TableName> as a WHERE a.MemberId=:MemberId and
            // a.MemberType=:MemberType" from the base table name.
            string hql = string.Format("SELECT count(*) FROM {0} as a WHERE a.{1}=:{1} and  a.{2}=:{2}", TableName, "MemberId", "MemberType");

            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.CreateQuery(hql);
                query.SetParameter("MemberId", userid);
                query.SetParameter("MemberType", (int)MelvoZa.Dto.Org.MemberType.User);
                // The count comes back as a long and is narrowed to int on return.
                result = query.UniqueResult<long>();
            }
            return (int)result;
        }


        /// <summary>
        /// Counts permission rows per document type. Each result row is {DocType, count}, and each
        /// value is converted through its string form.
        /// </summary>
        public Dictionary<int, int> GetCountInfoOfDocType()
        {
            var queryDic = new Dictionary<int, int>();
            using (var session = new DataAccessor().OpenSession())
            {
                string hql = "select dp.DocType,count(dp) from DmsDocPermissionDataEntity dp group by dp.DocType ";

                var objList = session.CreateQuery(hql)
                                        .List();
                foreach (object[] item in objList)
                {
                    int dicKey = Convert.ToInt32(item[0].ToString());
                    int dicValue = Convert.ToInt32(item[1].ToString());
                    // group by yields each DocType once, so Add does not meet a duplicate key.
                    queryDic.Add(dicKey, dicValue);
                }

            }
            return queryDic;
        }
        /// <summary>
        /// Same as GetCountInfoOfDocType, but grouped per member type.
        /// </summary>
        public Dictionary<int, int> GetCountInfoOfMemberType()
        {
            var queryDic = new Dictionary<int, int>();
            using (var session = new DataAccessor().OpenSession())
            {
                string hql = "select dp.MemberType,count(dp) from DmsDocPermissionDataEntity dp group by dp.MemberType ";

                var objList = session.CreateQuery(hql)
                                        .List();
                foreach (object[] item in objList)
                {
                    int dicKey = Convert.ToInt32(item[0].ToString());
                    int dicValue = Convert.ToInt32(item[1].ToString());
                    queryDic.Add(dicKey, dicValue);
                }

            }
            return queryDic;
        }

        /// <summary>
        /// Escapes '/', '%' and '_' with '/', the escape character of the LIKE clauses here, so a
        /// path matches only itself.
        /// </summary>
        private static string EscapeLikeWildcards(string path)
        {
            // Order matters: '/' is doubled first, so the escapes added for '%' and '_' are not
            // doubled again. "a_b/%" becomes "a/_b///%".
            return path.Replace("/", "//").Replace("%", "/%").Replace("_", "/_");
        }
    }

}
