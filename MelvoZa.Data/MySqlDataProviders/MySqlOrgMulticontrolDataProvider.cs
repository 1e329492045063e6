/*
 * Answers per-client-type open/closed questions for users and departments from multicontrol
 * records through NHibernate sessions, and lists or looks up those records. InspectByUserId first
 * looks for a user-level record. Failing that, it walks the user's department path from the
 * deepest segment upward and returns the first department setting it finds, or true when none
 * applies or an error occurs. Each method opens and disposes its own session. HQL text is
 * assembled from the property-name strings captured in the constructor.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using MelvoZa;

    using NHibernate;
    using NHibernate.Criterion;
    using MySql.Data.MySqlClient;
    using MelvoZa.Package.DataAccess;

    using MelvoZa.Data.DataProviders;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Package.Log;
    using System.Linq.Expressions;
    using NHibernate.Transform;

    public class MySqlOrgMulticontrolDataProvider : AccessBase<OrgMulticontrolDataEntity>, IOrgMulticontrolDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// These hold the strings P produces for each entity property at construction. They are
        /// spliced into HQL both as the property after "a." and as the named-parameter name, so
        /// parameters are bound under these same strings.
        /// </summary>
        string ID;
        string Title;
        string ClientType;
        string ObjectId;
        string OrgType;
        string IsOpen;
        public MySqlOrgMulticontrolDataProvider(DataProviderFactory dataProviderFactory)
        {
            ID = P(x => x.ID);
            Title = P(x => x.Title);
            ClientType = P(x => x.ClientType);
            ObjectId = P(x => x.ObjectId);
            OrgType = P(x => x.OrgType);
            IsOpen = P(x => x.IsOpen);
            _dataProviderFactory = dataProviderFactory;
        }
        #region  public methods
        /// <summary>
        /// Returns the user's own record setting when one exists for this client type. Otherwise
        /// path is read as backslash-delimited department ids: "\1\5\12\" gives segments 1, 5, 12,
        /// and a department record for 12 wins over 5, which wins over 1. With no matching record,
        /// or on any exception (logged at debug level), the result is true.
        /// </summary>
        public bool InspectByUserId(int userId, string path, int clientType)
        {
            var flag = true;
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    string hqlquery = string.Format("select a from {0} as a where a.{1}=:{2} and a.{3}=:{4} and a.{5}={6}", TableName, ObjectId, ObjectId, ClientType, ClientType, OrgType, (int)MelvoZa.Dto.Org.OrganizationType.User);
                    OrgMulticontrolDataEntity Mode = session.CreateQuery(hqlquery).SetParameter(ObjectId, userId).SetParameter(ClientType, clientType).List<OrgMulticontrolDataEntity>().FirstOrDefault();
                    if (Mode != null)
                    {
                        // A user-level record overrides every department setting; when several
                        // match, the first one returned is used.
                        flag = Convert.ToBoolean(Mode.IsOpen);
                        return flag;
                    }
                    // Stripping one character from each end expects path to start and end with a
                    // separator. A path shorter than two characters makes Substring throw, which
                    // lands in the catch and yields true.
                    path = path.Replace(@"\", ",");
                    var userPath = path.Substring(1, path.Length - 2);
                    string[] strPath = userPath.Split(',');
                    // Keys are 1-based positions in the path, so the highest key is the deepest
                    // segment.
                    Dictionary<int, string> Apath = new Dictionary<int, string>();
                    for (int i = 1; i < strPath.Length + 1; i++)
                    {
                        Apath[i] = strPath[i - 1];
                    }
                    List<int> pathIds = new List<int>();
                    foreach (var item in strPath)
                    {
                        int pathId;
                        // Segments that are not integers are left out of the query but stay in
                        // Apath, where they can never match a record.
                        if (int.TryParse(item, out pathId))
                        {
                            pathIds.Add(pathId);
                        }
                    }
                    // Aliases equal the property names so AliasToBean can fill
                    // OrgMulticontrolDataSumEntity from each row; only Department-type records for
                    // the path ids are fetched.
                    string hqlquerysum = string.Format("select a.{0} as {1},a.{2} as {3}  from {4} as a where a.{5}=:{6} and a.{7}={8} and a.{9} in(:{10})", ObjectId, ObjectId, IsOpen, IsOpen, TableName, ClientType, ClientType, OrgType, (int)MelvoZa.Dto.Org.OrganizationType.Department, ObjectId, "pathIds");
                    var sumlistmode = session.CreateQuery(hqlquerysum).SetParameter(ClientType, clientType).SetParameterList("pathIds", pathIds).SetResultTransformer(Transformers.AliasToBean(typeof(OrgMulticontrolDataSumEntity))).List<OrgMulticontrolDataSumEntity>().ToList().OrderByDescending(x => x.ObjectId);
                    // Rebuilt from entries sorted by key descending so the loop below tries the
                    // last path segment first.
                    Apath = Apath.OrderByDescending(x => x.Key).ToDictionary(o => o.Key, o => o.Value);
                    foreach (var dic in Apath)
                    {
                        // Matching compares the record id's string form with the raw segment text.
                        var mode = sumlistmode.FirstOrDefault(x => x.ObjectId.ToString() == dic.Value);
                        if (mode != null)
                        {
                            return mode.IsOpen;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                LogManager.Debug("多端访问控制验证出错：" + e.ToString());
            }

            return flag;
        }
        /// <summary>
        /// Returns every record for the client type, of any org type, with no paging.
        /// </summary>
        public IList<OrgMulticontrolDataEntity> Select(int clientType)
        {
            IList<OrgMulticontrolDataEntity> results = new List<OrgMulticontrolDataEntity>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                results = session.QueryOver<OrgMulticontrolDataEntity>()
                                .Where(x => x.ClientType == clientType)
                                .List();
            }

            return results;
        }
        /// <summary>
        /// Pages through records of one client type, optionally narrowed to an exact Title match
        /// when title is non-empty. total receives the count of all matching rows, not just the
        /// page. Pages are 1-based: page 3 with pageSize 20 skips 40 rows and returns rows 41 to
        /// 60.
        /// </summary>
        public IList<OrgMulticontrolDataEntity> Select(int clientType, string title, int page, int pageSize, out int total)
        {
            total = 0;
            int skip = (page - 1) * pageSize;
            IList<OrgMulticontrolDataEntity> results = new List<OrgMulticontrolDataEntity>();
            if (!string.IsNullOrEmpty(title))
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    var strTitle = "where a." + ClientType + " =:" + ClientType + " and a." + Title + " =: " + Title + "";
                    var querytotal = session.CreateQuery("select count(*) from " + TableName + " as a " + strTitle + "").SetParameter(ClientType, clientType).SetParameter(Title, title ?? "");
                    // count(*) comes back as a long and is narrowed to int.
                    total = Convert.ToInt32(querytotal.UniqueResult<long>());
                    string hqlquery = "select a from " + TableName + " as a " + strTitle + "";
                    results = session.CreateQuery(hqlquery).SetFirstResult(skip).SetMaxResults(pageSize).SetParameter(ClientType, clientType).SetParameter(Title, title ?? "").List<OrgMulticontrolDataEntity>().ToList();
                }
            }
            else
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    var strTitle = "where a." + ClientType + " =:" + ClientType + " ";
                    var querytotal = session.CreateQuery("select count(*) from " + TableName + " as a " + strTitle + "").SetParameter(ClientType, clientType);
                    total = Convert.ToInt32(querytotal.UniqueResult<long>());
                    string hqlquery = "select a from " + TableName + " as a " + strTitle + "";
                    results = session.CreateQuery(hqlquery).SetFirstResult(skip).SetMaxResults(pageSize).SetParameter(ClientType, clientType).List<OrgMulticontrolDataEntity>().ToList();
                }
            }
            return results;
        }
        /// <summary>
        /// When several records share the client type, object id and org type, the last one listed
        /// is returned; null when there is none.
        /// </summary>
        public OrgMulticontrolDataEntity Select(int clientType, int objectId, int orgType)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                return session.QueryOver<OrgMulticontrolDataEntity>()
                                .Where(x => x.ClientType == clientType && x.ObjectId == objectId && x.OrgType == orgType)
                                .List().LastOrDefault();
            }
        }
        #endregion
    }
}
