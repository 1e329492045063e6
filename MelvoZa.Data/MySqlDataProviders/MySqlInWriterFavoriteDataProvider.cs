/*
 * Maintains favorite rows and their child directory and chapter rows. A delete is done by setting
 * Status to 1 rather than removing rows, and the FavNum counter is stepped up or down by one. Two
 * native SQL queries read back live (Status 0) favorites. The constructor caches strings from P
 * into fields, and the write methods splice each string into HQL both as the column and as the
 * placeholder name. Each write method opens its own session and transaction, commits and then
 * flushes, and on any exception rolls back and rethrows. The two read methods map each result row
 * by column position into a new entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using Newtonsoft.Json;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate;

namespace MelvoZa.Data.MySqlDataProviders
{
    [Injection(Named = "MelvoZa.Data.DataProviders.IInWriterFavoriteDataProvider")]
    public class MySqlInWriterFavoriteDataProvider : AccessBase<IWFavoriteDataEntity>, IInWriterFavoriteDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlInWriterFavoriteDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // Each field string is used twice in HQL, as in "set <Status>=:<Status>", so the
            // parameter name passed to SetParameter must be this same string.
            Id = P<IWFavoriteDataEntity>(x => x.Id);
            Name = P<IWFavoriteDataEntity>(x => x.Name);
            CntNum = P<IWFavoriteDataEntity>(x => x.CntNum);
            FavNum = P<IWFavoriteDataEntity>(x => x.FavNum);
            RefNum = P<IWFavoriteDataEntity>(x => x.RefNum);
            PrevRankingNum = P<IWFavoriteDataEntity>(x => x.PrevRankingNum);
            DiffRankingNum = P<IWFavoriteDataEntity>(x => x.DiffRankingNum);
            // Desc is the only field whose name differs from the entity property it is taken from,
            // which is Describe.
            Desc = P<IWFavoriteDataEntity>(x => x.Describe);
            CreatorId = P<IWFavoriteDataEntity>(x => x.CreatorId);
            CreatorName = P<IWFavoriteDataEntity>(x => x.CreatorName);
            CreatorAvatar = P<IWFavoriteDataEntity>(x => x.CreatorAvatar);
            IsPrivate = P<IWFavoriteDataEntity>(x => x.IsPrivate);
            DocType = P<IWFavoriteDataEntity>(x => x.DocType);
            Created = P<IWFavoriteDataEntity>(x => x.Created);
            Status = P<IWFavoriteDataEntity>(x => x.Status);
            FavType = P<IWFavoriteDataEntity>(x => x.FavType);

        }
        string Id;
        string Name;
        string CntNum;
        string FavNum;
        string RefNum;
        string PrevRankingNum;
        string DiffRankingNum;
        string Desc;
        string CreatorId;
        string CreatorName;
        string CreatorAvatar;
        string IsPrivate;
        string DocType;
        string Created;
        string Status;
        string FavType;

        public override object Insert(IWFavoriteDataEntity entity)
        {
            return base.Insert(entity);
        }
        /// <summary>
        /// Marks the favorite, its directory rows and its chapter rows deleted with Status 1 inside
        /// one transaction, so either all three updates persist or none do.
        /// </summary>
        public void DelFavAndFavDir(int id)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    session.BeginTransaction();
                    // The format repeats each field, giving "update <table> set S=:S where I=:I".
                    // The next line binds the value 1 to S and id to I.
                    string hqlUpdate = string.Format("update {0} set {1}=:{2} where {3}=:{4} ", TableName, Status, Status, Id, Id);
                    session.CreateQuery(hqlUpdate).SetParameter(Status, 1).SetParameter(Id, id).ExecuteUpdate();
                    // The HQL names the directory entity by its class name, and its FavoriteId is
                    // matched against the same id as the favorite.
                    var dirTableName = typeof(IWFavoriteDirectoryDataEntity).Name;
                    var dirStatus = P<IWFavoriteDirectoryDataEntity>(x => x.Status);
                    var fId = P<IWFavoriteDirectoryDataEntity>(x => x.FavoriteId);
                    hqlUpdate = "update " + dirTableName + " set " + dirStatus + "=:" + dirStatus + " where " + fId + "=:" + fId;
                    session.CreateQuery(hqlUpdate).SetParameter(dirStatus, 1).SetParameter(fId, id).ExecuteUpdate();

                    var chapterTableName = typeof(IWFavoriteChapterDataEntity).Name;
                    var favId = P<IWFavoriteChapterDataEntity>(x => x.FavoriteId);
                    var chaStu = P<IWFavoriteChapterDataEntity>(x => x.Status);
                    string hqlUpdate2 = " update " + chapterTableName + " set " + chaStu + "=:" + chaStu + " where " + favId +
                                        "=:" + favId;
                    session.CreateQuery(hqlUpdate2).SetParameter(chaStu, 1).SetParameter(favId, id).ExecuteUpdate();
                    // The commit makes all three updates durable together. An exception before
                    // this point reaches the catch block instead.
                    session.Transaction.Commit();
                    session.Flush();
                }
                catch (Exception e)
                {
                    // Rolling back undoes whichever of the earlier updates already ran in this
                    // call before the exception is rethrown.
                    session.Transaction.Rollback();
                    throw e;
                }
            }
        }

        /// <summary>
        /// Works like DelFavAndFavDir but leaves directory rows untouched: only the favorite and
        /// its chapter rows get Status 1.
        /// </summary>
        public void DelFav(int id)
        {
             using(var session = new DataAccessor().OpenSession())
             {
                try
                {
                    session.BeginTransaction();
                    string hqlUpdate = "update " + TableName + " set " + Status + "=:" + Status + " where " + Id +
                                       "=:" + Id + " ";
                    session.CreateQuery(hqlUpdate).SetParameter(Status, 1).SetParameter(Id, id).ExecuteUpdate();
                         
                    var chapterTableName = typeof(IWFavoriteChapterDataEntity).Name;
                    var favId = P<IWFavoriteChapterDataEntity>(x => x.FavoriteId);
                    var chaStu = P<IWFavoriteChapterDataEntity>(x => x.Status);
                    string hqlUpdate2 = " update " + chapterTableName + " set " + chaStu + "=:" + chaStu + " where " + favId +
                                        "=:" + favId;
                    session.CreateQuery(hqlUpdate2).SetParameter(chaStu, 1).SetParameter(favId, id).ExecuteUpdate();
                    session.Transaction.Commit();
                    session.Flush();
                }
                catch (Exception e)
                {
                    session.Transaction.Rollback();
                    throw e;
                }
             }
        }

        /// <summary>
        /// A state of 0 raises FavNum by one and a state of 1 lowers it by one. The arithmetic runs
        /// inside the UPDATE rather than reading the value and writing it back. For example, FavNum
        /// 5 with state 1 becomes 4.
        /// </summary>
        public void UpdateFavNum(int id, int state)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                try
                {
                    session.BeginTransaction();
                    string hql = "";
                    if (state == 0)
                    {
                        hql = " update " + TableName + " set " + FavNum + "=" + FavNum + "+1 where " + Id +
                                        "=:" + Id + " ";
                    }
                    else if (state == 1)
                    {
                        hql = " update " + TableName + " set " + FavNum + "=" + FavNum + "-1 where " + Id +
                                        "=:" + Id + " ";
                    }
                    // Only the Id placeholder exists in either statement, since the step of one is
                    // written into the text.
                    session.CreateQuery(hql).SetParameter(Id, id).ExecuteUpdate();
                    session.Transaction.Commit();
                    session.Flush();
                }
                catch (Exception e)
                {
                    session.Transaction.Rollback();
                    throw e;
                }
            }
        }

        /// <summary>
        /// Lists live official favorites (Fav_Type 1) of one doc type as native SQL. The computed
        /// column r turns a Prev_Ranking_Num of 0 into 9999999 so unranked rows sort last. For
        /// example, ranks 3, 0 and 1 come back in the order 1, 3, 0.
        /// </summary>
        public List<IWFavoriteDataEntity> QueryOfficial(string keyword, int docType)
        {
            var list = new List<IWFavoriteDataEntity>();
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    // docType is an int, so formatting it into the text inserts only a number. The
                    // keyword is bound as a parameter further down.
                    string hql = string.Format("select * from (select a.*,(case a.Prev_Ranking_Num when 0 then 9999999 else a.Prev_Ranking_Num end ) r from iw_favorite a where a.Status=0 and a.Doc_Type={0} and a.Fav_Type=1 ",docType);
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        hql += " and a.Name like :keyword";
                    }

                    hql += " ) tb order by tb.r asc";
                    var query = session.CreateSQLQuery(hql);
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        // Wrapping the keyword in % makes a contains match; for example, "ab"
                        // becomes "%ab%".
                        query.SetParameter("keyword", "%" + keyword + "%");
                    }
                    var lst = query.List();
                    foreach (var o in lst.AsQueryable())
                    {
                        var item = new IWFavoriteDataEntity();
                        // Each row arrives as an object array of the a.* columns followed by r.
                        // Positions 0 to 15 are read as iw_favorite's own columns in their table
                        // order.
                        var olist = (object[]) o;
                        // A null cell is replaced before conversion: "0" for numbers, "" for text,
                        // and the current time for Created.
                        item.Id = Convert.ToInt32(olist[0]?.ToString() ?? "0");
                        item.Name = olist[1]?.ToString() ?? "";
                        item.CntNum = Convert.ToInt32(olist[2]?.ToString() ?? "0");
                        item.FavNum = Convert.ToInt32(olist[3]?.ToString() ?? "0");
                        item.RefNum = Convert.ToInt32(olist[4]?.ToString() ?? "0");
                        item.PrevRankingNum = Convert.ToInt32(olist[5]?.ToString() ?? "0");
                        item.DiffRankingNum = Convert.ToInt32(olist[6]?.ToString() ?? "0");
                        item.Describe = olist[7]?.ToString() ?? "";
                        item.CreatorId = Convert.ToInt32(olist[8]?.ToString() ?? "0");
                        item.CreatorName = olist[9]?.ToString() ?? "";
                        item.CreatorAvatar = olist[10]?.ToString() ?? "";
                        item.IsPrivate = Convert.ToInt32(olist[11]?.ToString() ?? "0");
                        item.DocType = Convert.ToInt32(olist[12]?.ToString() ?? "0");
                        item.Created = Convert.ToDateTime(olist[13]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        item.Status = Convert.ToInt32(olist[14]?.ToString() ?? "0");
                        item.FavType= Convert.ToInt32(olist[15]?.ToString() ?? "0");
                        list.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        
        /// <summary>
        /// Returns one page of public, non-official favorites. totalCount comes from a separate
        /// count query with the same filters, so it covers all pages. The left join to org_user
        /// lets the keyword match either the favorite's name or its creator's user_name.
        /// </summary>
        public List<IWFavoriteDataEntity> QueryUser(string keyword, int docType, int pageIndex,int pageSize,out  int totalCount)
        {
            totalCount = 0;
            var list = new List<IWFavoriteDataEntity>();
            try
            {
                using (var session = new DataAccessor().OpenSession())
                {
                    string hql = string.Format("select * from (select a.*,(case a.Prev_Ranking_Num when 0 then 9999999 else a.Prev_Ranking_Num end ) r from iw_favorite a left join org_user b on a.Creator_Id=b.user_identityID where a.Status=0 and a.Doc_Type={0} and a.Fav_Type!=1 and a.Is_Private=0",docType);
                    string hql2 =
                        string.Format(
                            "select count(*) from iw_favorite a left join org_user b on a.Creator_Id=b.user_identityID where a.Status=0 and a.Doc_Type={0} and a.Fav_Type!=1 and a.Is_Private=0", docType);
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        // Both conditions use the same :keyword placeholder, so the single
                        // SetParameter call below fills both in each query.
                        hql += " and (a.Name like :keyword or b.user_name like :keyword) ";
                        hql2 += " and (a.Name like :keyword or b.user_name like :keyword) ";
                    }

                    hql += " ) tb order by tb.r asc";
                    var countQuery = session.CreateSQLQuery(hql2);
                    var listQuery = session.CreateSQLQuery(hql);
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        countQuery.SetParameter("keyword", "%" + keyword + "%");
                        listQuery.SetParameter("keyword", "%" + keyword + "%");
                    }
                    // UniqueResult returns the single count cell, which Convert.ToInt32 turns into
                    // an int.
                    totalCount = Convert.ToInt32(countQuery.UniqueResult());
                    // pageIndex is 1-based. For example, pageIndex 3 with pageSize 20 skips 40
                    // rows and returns rows 41 to 60.
                    var index = (pageIndex - 1) * pageSize;
                    // Paging is applied to the ranked list query only; the count query stays
                    // unpaged.
                    var lst = listQuery.SetFirstResult(index).SetMaxResults(pageSize).List();
                    foreach (var o in lst.AsQueryable())
                    {
                        var item = new IWFavoriteDataEntity();
                        var olist = (object[])o;
                        item.Id = Convert.ToInt32(olist[0]?.ToString() ?? "0");
                        item.Name = olist[1]?.ToString() ?? "";
                        item.CntNum = Convert.ToInt32(olist[2]?.ToString() ?? "0");
                        item.FavNum = Convert.ToInt32(olist[3]?.ToString() ?? "0");
                        item.RefNum = Convert.ToInt32(olist[4]?.ToString() ?? "0");
                        item.PrevRankingNum = Convert.ToInt32(olist[5]?.ToString() ?? "0");
                        item.DiffRankingNum = Convert.ToInt32(olist[6]?.ToString() ?? "0");
                        item.Describe = olist[7]?.ToString() ?? "";
                        item.CreatorId = Convert.ToInt32(olist[8]?.ToString() ?? "0");
                        item.CreatorName = olist[9]?.ToString() ?? "";
                        item.CreatorAvatar = olist[10]?.ToString() ?? "";
                        item.IsPrivate = Convert.ToInt32(olist[11]?.ToString() ?? "0");
                        item.DocType = Convert.ToInt32(olist[12]?.ToString() ?? "0");
                        item.Created = Convert.ToDateTime(olist[13]?.ToString() ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        item.Status = Convert.ToInt32(olist[14]?.ToString() ?? "0");
                        item.FavType = Convert.ToInt32(olist[15]?.ToString() ?? "0");
                        list.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
    }
}
