/*
 * Manages the chapters saved in a favorite and keeps two counters on the parent favorite row in
 * step with the chapter rows. No chapter row is deleted here: Status 0 marks a chapter as kept and
 * 1 as removed, and adding a removed chapter again sets it back to 0. Each change and its counter
 * update run in one transaction on a newly opened session, using HQL built from the strings P
 * returns, which also serve as the names of the bound parameters. The read methods return the
 * chapters one user has kept, or the distinct chapter ids kept by any user.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using System;
using NHibernate;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlInWriterFavoriteChapterDataProvider : AccessBase<IWFavoriteChapterDataEntity>, IInWriterFavoriteChapterDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// These hold the strings P returns for the entity's properties. They serve as HQL property
        /// names, and in RemoveChapter and UpdateRefNum they also serve as parameter names, as in
        /// "set Status=:Status".
        /// </summary>
        private string Id;
        private string FavoriteId;
        private string FileId;
        private string FileVerId;
        private string ChapterId;
        private string Title;
        private string Content;
        private string Sort;
        private string FileExt;
        private string RefNum;
        private string Created;
        private string Status;
        private string UserId;

        public MySqlInWriterFavoriteChapterDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            #region 构建字符串

            //构建字符串
            Id = this.P<IWFavoriteChapterDataEntity>(x => x.Id);
            FavoriteId = this.P<IWFavoriteChapterDataEntity>(x => x.FavoriteId);
            FileId = this.P<IWFavoriteChapterDataEntity>(x => x.FileId);
            FileVerId = this.P<IWFavoriteChapterDataEntity>(x => x.FileVerId);
            ChapterId = this.P<IWFavoriteChapterDataEntity>(x => x.ChapterId);
            Title = this.P<IWFavoriteChapterDataEntity>(x => x.Title);
            Content = this.P<IWFavoriteChapterDataEntity>(x => x.Content);
            Sort = this.P<IWFavoriteChapterDataEntity>(x => x.Sort);
            FileExt = this.P<IWFavoriteChapterDataEntity>(x => x.FileExt);
            RefNum = this.P<IWFavoriteChapterDataEntity>(x => x.RefNum);
            Created = this.P<IWFavoriteChapterDataEntity>(x => x.Created);
            Status = this.P<IWFavoriteChapterDataEntity>(x => x.Status);
            UserId = this.P<IWFavoriteChapterDataEntity>(x => x.UserId);

            #endregion
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        public override object Insert(IWFavoriteChapterDataEntity entity)
        {
            // Passes the entity straight to the base Insert, with no counter update.
            return base.Insert(entity);
        }

        /// <summary>
        /// 收藏章节
        /// </summary>
        /// <param name="entities"></param>
        public void AddChapter(List<IWFavoriteChapterDataEntity> entities)
        {
            // Each entity gets its own transaction within one session. Entities committed before
            // one that throws stay saved, the failing entity is rolled back, and the rethrown
            // exception stops the loop.
            using (var session = (new DataAccessor()).OpenSession())
            {
                foreach (var entity in entities)
                {
                    try
                    {
                        session.BeginTransaction();

                        // Looks for an existing row with the same favorite and chapter; the lookup
                        // does not check the user.
                        var md = session.QueryOver<IWFavoriteChapterDataEntity>().Where(t => t.FavoriteId == entity.FavoriteId && t.ChapterId == entity.ChapterId).Take(1).SingleOrDefault();

                        bool isEnd = false;

                        // There are three cases. No row: the new entity is saved. A removed row
                        // (Status 1): it is set back to 0. A kept row (Status 0): nothing changes,
                        // so adding the same chapter twice does not raise the counter twice.
                        if (md == null)
                        {
                            isEnd = true;
                            session.Save(entity);
                        }
                        else if (md.Status == 1)
                        {
                            md.Status = 0;
                            session.Update(md);

                            isEnd = true;
                        }

                        // Raises the favorite's CntNum by one, e.g. from 4 to 5, only when a
                        // chapter was added or restored.
                        if (isEnd)
                        {
                            //总数增加
                            string tableName = typeof(IWFavoriteDataEntity).Name;
                            string key = this.P<IWFavoriteDataEntity>(x => x.Id);
                            string cntNum = this.P<IWFavoriteDataEntity>(x => x.CntNum);

                            // The key string is used both as the property and as the parameter
                            // name, and it is bound to the entity's FavoriteId.
                            string strHql = " update " + tableName + " set " + cntNum + "=" + cntNum + "+1 where " + key + "=:" + key + " ";

                            session.CreateQuery(strHql).SetParameter(key, entity.FavoriteId).ExecuteUpdate();
                        }

                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception ex)
                    {
                        session.Transaction.Rollback();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// 移除章节
        /// </summary>
        /// <param name="entity"></param>
        public void RemoveChapter(IWFavoriteChapterDataEntity entity)
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                try
                {
                    session.BeginTransaction();

                    // Only a row still at Status 0 is set to 1, so a second removal of the same
                    // chapter updates no row.
                    string sql = " update " + TableName + " set " + Status + "=:" + Status + " where " + Id + "=:" + Id + " and " + Status + "=0 ";

                    // The counter is lowered only when the update changed a row, so a repeated
                    // removal does not lower it again.
                    if (session.CreateQuery(sql).SetParameter(Status, 1).SetParameter(Id, entity.Id).ExecuteUpdate() > 0)
                    {
                        //总数减少
                        string tableName = typeof(IWFavoriteDataEntity).Name;
                        string key = this.P<IWFavoriteDataEntity>(x => x.Id);
                        string cntNum = this.P<IWFavoriteDataEntity>(x => x.CntNum);

                        // The cntNum >= 1 guard keeps the counter from going below zero: at 0 the
                        // update matches no row.
                        string strHql = " update " + tableName + " set " + cntNum + "=" + cntNum + "-1 where " + key + "=:" + key + " and " + cntNum + ">=1 ";

                        session.CreateQuery(strHql).SetParameter(key, entity.FavoriteId).ExecuteUpdate();
                    }

                    session.Transaction.Commit();
                    session.Flush();
                }
                catch (Exception ex)
                {
                    session.Transaction.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 查询其中的章节是否已经被该账户收藏
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="chapterIds"></param>
        /// <returns></returns>
        public List<IWFavoriteChapterDataEntity> GetFavoriteChapterList(int userId, List<string> chapterIds)
        {
            // A null or empty list returns an empty list without opening a session.
            if (chapterIds == null || chapterIds.Count == 0)
            {
                return new List<IWFavoriteChapterDataEntity>();
            }

            using (var session = (new DataAccessor()).OpenSession())
            {
                // Matches the user's kept chapters (Status 0) whose ChapterId is in the list; ids
                // the user has not favorited are absent from the result.
                ICriterion cti = Restrictions.Where<IWFavoriteChapterDataEntity>(s => s.UserId == userId&&s.Status==0);
                cti = Restrictions.And(cti, Restrictions.In(this.P<IWFavoriteChapterDataEntity>(d => d.ChapterId), chapterIds));

                return session.QueryOver<IWFavoriteChapterDataEntity>().Where(cti).List().ToList();
            }
        }

        /// <summary>
        /// 查询其中已被收藏的章节
        /// </summary>
        /// <param name="chapterIds"></param>
        /// <returns></returns>
        public List<string> GetFavoriteChapterList(List<string> chapterIds)
        {
            List<string> result = new List<string>();

            // A null or empty list returns the empty result without opening a session.
            if (chapterIds == null || chapterIds.Count == 0)
            {
                return result;
            }

            using (var session = (new DataAccessor()).OpenSession())
            {
                // The query covers all users; grouping on ChapterId returns each id once, e.g.
                // "c1" kept by two users comes back once.
                var query = session.CreateCriteria<IWFavoriteChapterDataEntity>();
                query.Add(Restrictions.Eq(this.P<IWFavoriteChapterDataEntity>(d => d.Status), 0));
                query.Add(Restrictions.In(this.P<IWFavoriteChapterDataEntity>(d => d.ChapterId), chapterIds));

                ProjectionList pl = Projections.ProjectionList();
                pl.Add(Projections.GroupProperty(ChapterId));
                query.SetProjection(pl);

                // With a single projection, each result is the ChapterId value itself, converted
                // to a string.
                foreach (var m in query.List())
                {
                    result.Add(m.ToString());
                }

                return result;
            }
        }

        /// <summary>
        /// Raises RefNum by one on both the chapter row and its parent favorite row, in one
        /// transaction.
        /// </summary>
        public void UpdateRefNum(int favoriteChapterId)
        {
            using (var session = (new DataAccessor()).OpenSession())
            {
                try
                {
                    session.BeginTransaction();                    
                    // The parent FavoriteId is read before the updates because the second update
                    // targets the favorite row.
                    var favoriteId = session.QueryOver<IWFavoriteChapterDataEntity>().Where(t => t.Id == favoriteChapterId).Take(1).SingleOrDefault().FavoriteId ;
                    
                    // The chapter's RefNum is raised in place by HQL, e.g. from 2 to 3, with the
                    // chapter id bound under the Id property string.
                    string sql = " update " + TableName + " set " + RefNum + "=" + RefNum + "+1 where " + Id + "=:" + Id + " ";
                    session.CreateQuery(sql).SetParameter(Id, favoriteChapterId).ExecuteUpdate();

                    string tableName = typeof(IWFavoriteDataEntity).Name;
                    string key = this.P<IWFavoriteDataEntity>(x => x.Id);
                    string refNum = this.P<IWFavoriteDataEntity>(x => x.RefNum);

                    string strHql = " update " + tableName + " set " + refNum + "=" + refNum + "+1 where " + key + "=:" + key + " ";

                    // Raises the parent favorite's RefNum by one, matching the increment on the
                    // chapter row.
                    session.CreateQuery(strHql).SetParameter(key, favoriteId).ExecuteUpdate();
                        
                    session.Transaction.Commit();
                    session.Flush();
                }
                catch (Exception ex)
                {
                    // Rolls back both updates together and rethrows, so neither counter changes
                    // alone.
                    session.Transaction.Rollback();
                    throw ex;
                }
            }
        }

    }
}
