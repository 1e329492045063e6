/*
 * Reads, updates and deletes folder comment entities by building query strings from
 * caller-supplied clauses and passing them to the inherited AccessBase query methods. Each query
 * starts from TableName, appends the caller's where, sort and limit text as given, and passes the
 * parameter dictionary through unchanged. The paged Select runs two queries: a limited row fetch
 * and a count over the same where clause.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderCommentDataProvider : AccessBase<DmsFolderCommentDataEntity>, IDmsFolderCommentDataProvider
    {
        public MySqlDmsFolderCommentDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            this.commentIdKey = P(p => p.CommentId);
        }

        protected DataProviderFactory _dataProviderFactory;
        protected string commentIdKey;

        public void Delete(string whereCause, IDictionary parameters)
        {
            DeleteByHQL(whereCause, parameters);
        }

        public void UpdateByPrimaryKeys(DmsFolderCommentDataEntity entity, int CommentId)
        {
            // Overwrites any CommentId already on the entity with the argument before calling the
            // base overload.
            entity.CommentId = CommentId;
            this.UpdateByPrimaryKeys(entity);
        }

        public List<DmsFolderCommentDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // A null or empty sortOrder leaves out the ORDER BY clause.
            if (String.IsNullOrEmpty(sortOrder))
            {
                string sql = " FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(sql, criterion).ToList<DmsFolderCommentDataEntity>();
            }

            string hql = " FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
            return SelectByHQL(hql, criterion).ToList<DmsFolderCommentDataEntity>();
        }




        public void Select(string whereStr, string sortStr, string limitStr, IDictionary criterion, out List<DmsFolderCommentDataEntity> commentList, out int totalCount)
        {
            string sql = " FROM " + TableName + " WHERE ";

            if (String.IsNullOrEmpty(sortStr))
            {
                sql += " " + whereStr + " ";
            }
            else
            {
                sql += " " + whereStr + " ORDER BY " + sortStr + " ";
            }

            // limitStr follows LIMIT verbatim, so "0, 20" asks for the first twenty matching rows.
            sql += " LIMIT " + limitStr;

            commentList = SelectByHQL(sql, criterion).ToList<DmsFolderCommentDataEntity>();

            // The count has no sort or limit, so totalCount covers all matching rows, not just
            // this page.
            string countHQL = "select count(*) from " + TableName + " where " + whereStr;

            // Convert.ToInt32 turns a null scalar into 0.
            totalCount = Convert.ToInt32(ExecuteScalarByHQL(countHQL, criterion));

        }

        public List<DmsFolderCommentDataEntity> SelectCustom(string hql)
        {
            return base.SelectByHQL(hql, null).ToList();
        }
    }
}
