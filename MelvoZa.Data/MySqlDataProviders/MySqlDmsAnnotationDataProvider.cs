/*
 * Reads and writes file annotation rows through NHibernate, using column-name strings that the
 * constructor builds once and every query then shares. Inserts, deletes and updates pass straight
 * to the base class. The selects build criterion lists and orderings and hand them to the base
 * Select or count helpers. The two paged search methods use criteria in the simple case. When a
 * description text or file comments are wanted, they switch to native MySQL on a session they open
 * themselves, and there they splice into ORDER BY only a name found in the column whitelist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsAnnotationDataProvider : AccessBase<DmsAnnotationDataEntity>, IDmsAnnotationDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsAnnotationDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // P turns each property expression into a name string, and the same strings are used
            // both as criteria property names and as column names spliced into the native SQL, so
            // they have to work in both roles.
            _columnAnnotationId = P(p => p.AnnotationId);
            _columnFileVerId = P(p => p.FileVerId);
            _columnFileId = P(p => p.FileId);
            _columnUserId = P(p => p.UserId);
            _columnUserIdentityId = P(p => p.UserIdentityId);
            _columnUserName = P(p => p.UserName);
            _columnDateTimeCreated = P(p => p.DateTimeCreated);
            _columnAnnotationPageNo = P(p => p.AnnotationPageNo);
            _columnAnnotationTop = P(p => p.AnnotationTop);
            _columnAnnotationLeft = P(p => p.AnnotationLeft);
            _columnAnnotationWidth = P(p => p.AnnotationWidth);
            _columnAnnotationHeight = P(p => p.AnnotationHeight);
            _columnAnnotationType = P(p => p.AnnotationType);
            _columnAnnotationContent = P(p => p.AnnotationContent);
            // _columns is the whitelist that the native queries check orderBy against; the content
            // column is built above but never added, so asking to sort by it falls back to
            // creation time.
            _columns.Add(_columnAnnotationId);
            _columns.Add(_columnFileVerId);
            _columns.Add(_columnFileId);
            _columns.Add(_columnUserId);
            _columns.Add(_columnUserIdentityId);
            _columns.Add(_columnUserName);
            _columns.Add(_columnDateTimeCreated);
            _columns.Add(_columnAnnotationPageNo);
            _columns.Add(_columnAnnotationTop);
            _columns.Add(_columnAnnotationLeft);
            _columns.Add(_columnAnnotationWidth);
            _columns.Add(_columnAnnotationHeight);
            _columns.Add(_columnAnnotationType);
        }

        #region Property

        private readonly string _columnAnnotationId;

        private readonly string _columnFileVerId;

        private readonly string _columnFileId;

        private readonly string _columnUserId;

        private readonly string _columnUserIdentityId;

        private readonly string _columnUserName;

        private readonly string _columnDateTimeCreated;

        private readonly string _columnAnnotationPageNo;

        private readonly string _columnAnnotationTop;

        private readonly string _columnAnnotationLeft;

        private readonly string _columnAnnotationWidth;

        private readonly string _columnAnnotationHeight;

        private readonly string _columnAnnotationType;

        private readonly string _columnAnnotationContent;

        /// <summary>
        /// Filled once in the constructor and only read afterwards; Contains uses ordinary
        /// case-sensitive string equality, so an orderBy that differs only in case is treated as
        /// unknown.
        /// </summary>
        private readonly List<string> _columns = new List<string>();

        #endregion

        #region Insert

        public void Insert(DmsAnnotationDataEntity entity)
        {
            base.Insert(entity);
        }

        #endregion

        #region Delete

        public void DeleteByPrimaryKeys(int AnnotationId)
        {
            base.DeleteByPrimaryKeys(AnnotationId);
        }

        /// <summary>
        /// whereCause is HQL condition text, and the dictionary supplies values for the named
        /// parameters it uses.
        /// </summary>
        public void Delete(string whereCause, IDictionary parameters)
        {
            DeleteByHQL(whereCause, parameters);
        }

        #endregion

        #region Update

        /// <summary>
        /// A null entity is ignored without error; otherwise the key argument overwrites any id
        /// already on the entity before the one-argument overload runs, so the key passed in
        /// decides which row is targeted.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsAnnotationDataEntity entity, int AnnotationId)
        {
            if (entity == null)
            {
                return;
            }
            entity.AnnotationId = AnnotationId;
            UpdateByPrimaryKeys(entity);
        }

        #endregion

        #region Select

        public DmsAnnotationDataEntity SelectByPrimaryKeys(int AnnotationId)
        {
            return SelectOne(new List<ICriterion>()
                             {
                                 Restrictions.Eq(_columnAnnotationId, AnnotationId)
                             });
        }

        /// <summary>
        /// An empty or null sortOrder leaves the query without ordering; Order takes an ascending
        /// flag, so isDesc is negated, and isDesc true gives a descending sort. No paging context
        /// is requested.
        /// </summary>
        public List<DmsAnnotationDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc)
        {
            IList<Order> orders = new List<Order>();
            if (!string.IsNullOrEmpty(sortOrder))
            {
                orders.Add(new Order(sortOrder, !isDesc));
            }

            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };

            return Select(queryParameter).ToList();
        }

        public List<DmsAnnotationDataEntity> SelectByFileVerIdAndPageNo(int fileVerId, int pageIndex)
        {
            List<ICriterion> expresses = new List<ICriterion>
            {
                Restrictions.Eq(_columnFileVerId, fileVerId),
                Restrictions.Le(_columnAnnotationType, 999)
            };

            // A negative pageIndex drops the page filter and returns annotations from every page
            // of that version; zero and above must match the page number exactly.
            if (pageIndex >= 0)
            {
                expresses.Add(Restrictions.Eq(_columnAnnotationPageNo, pageIndex));
            }

            IList<Order> orders = new List<Order>();
            // The true flag means ascending, so the oldest annotation comes first.
            orders.Add(new Order(_columnDateTimeCreated, true));

            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = expresses,
                QueryOrders = orders,
                QueryPagingContext = null
            };

            return Select(queryParameter).ToList();
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            object obj = SelectExecuteScalar(p => p.AnnotationId, new NHibernateQueryParameter { QueryExpresses = expresses });
            if (obj == null)
            {
                return false;
            }
            else
            {
                int value = 0;
                // The scalar is parsed from its text form; anything that does not parse as an int
                // leaves value at 0, so it reports false just as a null result or a zero id would.
                Int32.TryParse(obj.ToString(), out value);
                return value > 0;
            }
        }

        /// <summary>
        /// Pages through the annotations of one file. Without a description text it uses criteria;
        /// with one it uses native SQL that cuts the description out of the content text. In both
        /// paths null and -1 disable the creator and type filters, and null, 0 and -1 disable the
        /// age filter.
        /// </summary>
        public List<DmsAnnotationDataEntity> QueryAnnotations(int fileId, int? fileVerId, int? creatorId,
            int? annotationType, string annotationDesc, int? lastDays, bool descending, string orderBy,
            int pageIndex, int pageSize, out int totalCount)
        {
            totalCount = 0;

            // The default, creation time, is in the whitelist, so the native branch also honours
            // the descending flag for it.
            if (String.IsNullOrEmpty(orderBy))
                orderBy = _columnDateTimeCreated;

            if (String.IsNullOrEmpty(annotationDesc))
            {
                List<ICriterion> expresses = new List<ICriterion>
                {
                    Restrictions.Eq(_columnFileId, fileId)
                };

                // A null version searches every version of the file.
                if (fileVerId != null)
                {
                    expresses.Add(Restrictions.Eq(P(e => e.FileVerId), fileVerId));
                }

                if (creatorId != null && creatorId != -1)
                {
                    expresses.Add(Restrictions.Eq(P(e => e.UserIdentityId), creatorId));
                }

                if (annotationType != null && annotationType != -1)
                {
                    expresses.Add(Restrictions.Eq(P(e => e.AnnotationType), annotationType));
                }

                // lastDays = 7 keeps rows created after now minus 7 days. -1 means no age limit,
                // as in the SQL branch.
                if (lastDays != null && lastDays != 0 && lastDays != -1)
                {
                    expresses.Add(Restrictions.Gt(P(e => e.DateTimeCreated), DateTime.Now.AddDays(Convert.ToInt32(lastDays * -1))));
                }

                List<Order> orders = new List<Order>
                {
                    new Order(orderBy, !descending)
                };

                NHibernateQueryParameter queryParameter = new NHibernateQueryParameter()
                {
                    QueryExpresses = expresses,
                    QueryOrders = orders,
                    QueryPagingContext = null
                };

                // The total is taken before the paging context is attached, so it counts every
                // match rather than a single page.
                totalCount = SelectTotalCount(_columnAnnotationId, queryParameter);
                queryParameter.QueryPagingContext = new PagingContext
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize
                };
                return Select(queryParameter).ToList();
            }
            else
            {
                // The builder holds native MySQL text, which is run through CreateSQLQuery rather
                // than parsed as HQL.
                StringBuilder hql = new StringBuilder();
                hql.Append("SELECT * FROM (");
                hql.Append("SELECT *,");
                hql.Append("SUBSTR(AnnotationContent FROM (S) FOR (E - S)) as 'AnnotationDesc' ");
                hql.Append("FROM (");
                hql.Append("SELECT *,");
                // S is the position just after the 18-character marker; for content
                // {"annotationDesc":"abc","captures":"..."} LOCATE gives 2, so S = 20, and E, the
                // position of the captures marker, is 23, so SUBSTR takes E - S = 3 characters and
                // returns abc.
                hql.Append("(LOCATE('\"annotationDesc\":\"', AnnotationContent) + 18) AS S,");
                hql.Append("LOCATE('\",\"captures\":\"', AnnotationContent) AS E ");
                if (fileVerId != null)
                {
                    hql.Append("FROM DMS_ANNOTATION WHERE FILEID = :FileId AND FILEVERID = :FileVerId ");
                }
                else
                {
                    hql.Append("FROM DMS_ANNOTATION WHERE FILEID = :FileId ");
                }
                // A row without the captures marker gives E = 0 and is dropped before the LIKE
                // test.
                hql.Append(") TMP WHERE TMP.E > 0 ");
                // The description is matched as a substring, because the parameter below is
                // wrapped in % on both sides.
                hql.Append(") TMP WHERE AnnotationDesc LIKE :AnnotationDesc ");
                using (ISession session = new DataAccessor().OpenSession())
                {
                    // Each clause appended here is paired with a SetParameter below under the same
                    // condition, and the two sets of conditions must stay identical so that each
                    // placeholder gets exactly one value.
                    if (creatorId != null && creatorId != -1)
                    {
                        hql.Append(" AND " + _columnUserIdentityId + " = :CreatorId ");
                    }

                    if (annotationType != null && annotationType != -1)
                    {
                        hql.Append(" AND " + _columnAnnotationType + " = :AnnotationType ");
                    }

                    // As in the criteria path, -1 is treated here as no age limit.
                    if (lastDays != null && lastDays != 0 && lastDays != -1)
                    {
                        hql.Append(" AND " + _columnDateTimeCreated + " > :Creation ");
                    }

                    // Any orderBy not found in _columns sorts by creation time in the database's
                    // default ascending order, and the descending flag is then ignored.
                    if (_columns.Contains(orderBy))
                    {
                        hql.Append(" order by " + orderBy + " " + (descending ? "desc" : "asc"));
                    }
                    else
                    {
                        hql.Append(" order by " + _columnDateTimeCreated);
                    }

                    IQuery sqlQuery = session.CreateSQLQuery(hql.ToString())
                        .AddEntity(typeof(DmsAnnotationDataEntity))
                        .SetParameter("FileId", fileId)
                        .SetParameter("AnnotationDesc", "%" + annotationDesc + "%");
                    if (fileVerId != null)
                    {
                        sqlQuery.SetParameter("FileVerId", fileVerId);
                    }
                    if (creatorId != null && creatorId != -1)
                    {
                        sqlQuery.SetParameter("CreatorId", creatorId);
                    }
                    if (annotationType != null && annotationType != -1)
                    {
                        sqlQuery.SetParameter("AnnotationType", annotationType);
                    }
                    if (lastDays != null && lastDays != 0 && lastDays != -1)
                    {
                        sqlQuery.SetParameter("Creation", DateTime.Now.AddDays(Convert.ToInt32(lastDays * -1)));
                    }

                    // The count runs the full query and counts the returned rows in memory. It
                    // must come before SetFirstResult and SetMaxResults, which change this same
                    // query object.
                    totalCount = sqlQuery.List<DmsAnnotationDataEntity>().Count;

                    // pageIndex is 1-based here: page 3 with pageSize 20 skips (3 - 1) * 20 = 40
                    // rows and returns up to 20.
                    sqlQuery = sqlQuery.SetFirstResult((pageIndex - 1) * pageSize)
                        .SetMaxResults(pageSize);

                    return sqlQuery.List<DmsAnnotationDataEntity>().ToList();
                }
            }
        }

        /// <summary>
        /// Like QueryAnnotations, but it can also mix the file's top-level comments into the
        /// annotation results as one sorted, paged list.
        /// </summary>
        public List<DmsAnnotationDataEntity> QueryAnnotationsContainFileComments(int fileId, int? fileVerId, int? creatorId,
            int? annotationType, string annotationDesc, int? lastDays, bool descending, string orderBy, int pageIndex, int pageSize, out int totalCount)
        {
            totalCount = 0;

            // && binds tighter than ||, so either a real type filter or a description text sends
            // the call to QueryAnnotations, and in those cases file comments are left out
            // entirely.
            if (annotationType != null && annotationType != -1 || !string.IsNullOrEmpty(annotationDesc))
            {
                return QueryAnnotations(fileId, fileVerId, creatorId, annotationType, annotationDesc,
                    lastDays, descending, orderBy, pageIndex, pageSize, out totalCount);
            }

            if (String.IsNullOrEmpty(orderBy))
                orderBy = _columnDateTimeCreated;

            // The version filter is applied only to the annotation half of the union; comments
            // carry FileVerId 0 and are never filtered by version.
            string sqlFileVer = fileVerId != null ? " AND FileVerId = :FileVerId " : "";
            StringBuilder hql = new StringBuilder();
            // Comments are reshaped into the 14 annotation columns: the id is negated (comment 15
            // becomes -15), the type is -1, the position fields are zero and UserName comes from
            // the left join, which leaves it null when no user matches. UNION ALL needs SELECT *
            // on dms_annotation to yield its columns in this same order. WHERE 1 = 1 lets every
            // later filter start with AND.
            hql.Append(@"
SELECT * FROM (
    SELECT 
			FILECOMMENT.AnnotationId,
			FILECOMMENT.FileVerId,
			FILECOMMENT.FileId,
			FILECOMMENT.UserId,
			FILECOMMENT.UserIdentityId,
			ORGUSER.user_name AS UserName,
			FILECOMMENT.DateTimeCreated,
			FILECOMMENT.AnnotationPageNo,
			FILECOMMENT.AnnotationTop,
			FILECOMMENT.AnnotationLeft,
			FILECOMMENT.AnnotationWidth,
			FILECOMMENT.AnnotationHeight,
			FILECOMMENT.AnnotationType,
			FILECOMMENT.AnnotationContent
    FROM (
	    SELECT 
		    comment_id * -1 AS AnnotationId,
		    0 AS FileVerId,
		    file_id AS FileId,
		    NULL AS UserId,
		    user_id AS UserIdentityId,
		    comment_time AS DateTimeCreated,
		    0 AS AnnotationPageNo,
		    0 AS AnnotationTop,
		    0 AS AnnotationLeft,
		    0 AS AnnotationWidth,
		    0 AS AnnotationHeight,
		    -1 AS AnnotationType,
		    comment_content AS AnnotationContent
	    FROM dms_filecomment WHERE file_id = :FileId AND (comment_parentId = 0 OR comment_parentId IS NULL)
    ) FILECOMMENT LEFT JOIN org_user ORGUSER ON FILECOMMENT.UserIdentityId = ORGUSER.user_identityID
    UNION ALL 
    SELECT * FROM dms_annotation WHERE FileId = :FileId " + sqlFileVer + @"
) TMP WHERE 1 = 1 
    ");
            using (ISession session = new DataAccessor().OpenSession())
            {
                // As in QueryAnnotations, each appended clause and its SetParameter below share
                // the same condition and must change together.
                if (creatorId != null && creatorId != -1)
                {
                    hql.Append(" AND " + _columnUserIdentityId + " = :CreatorId ");
                }

                if (lastDays != null && lastDays != 0 && lastDays != -1)
                {
                    hql.Append(" AND " + _columnDateTimeCreated + " > :Creation ");
                }

                if (_columns.Contains(orderBy))
                {
                    hql.Append(" order by " + orderBy + " " + (descending ? "desc" : "asc"));
                }
                else
                {
                    hql.Append(" order by " + _columnDateTimeCreated);
                }

                IQuery sqlQuery = session.CreateSQLQuery(hql.ToString())
                    .AddEntity(typeof(DmsAnnotationDataEntity))
                    .SetParameter("FileId", fileId);
                if (fileVerId != null)
                {
                    sqlQuery.SetParameter("FileVerId", fileVerId);
                }
                if (creatorId != null && creatorId != -1)
                {
                    sqlQuery.SetParameter("CreatorId", creatorId);
                }
                if (lastDays != null && lastDays != 0 && lastDays != -1)
                {
                    sqlQuery.SetParameter("Creation", DateTime.Now.AddDays(Convert.ToInt32(lastDays * -1)));
                }

                // The count runs before paging is applied to this same query, so it covers both
                // comments and annotations across all pages.
                totalCount = sqlQuery.List<DmsAnnotationDataEntity>().Count;

                // pageIndex is 1-based here, as in QueryAnnotations: page 1 starts at row 0.
                sqlQuery = sqlQuery.SetFirstResult((pageIndex - 1) * pageSize)
                        .SetMaxResults(pageSize);

                return sqlQuery.List<DmsAnnotationDataEntity>().ToList();
            }
        }

    	#endregion
    }
}
