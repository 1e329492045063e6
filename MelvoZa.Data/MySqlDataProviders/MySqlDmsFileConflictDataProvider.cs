/*
 * Reads file-conflict records for one user through three queries built on AccessBase. The paged
 * query filters conflict rows by user and ConflictState 1 with an NHibernate criterion and orders
 * them through GetOrderBy. The two list queries build HQL by hand. That HQL joins each conflict to
 * its original file, that file's version and the conflicting file, and returns projected rows
 * rather than entities. Property names inside the HQL come from P, and the user and file ids enter
 * the queries only as named parameters.
 */
using System;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// DmsFileConflict数据访问者
    /// </summary>
    public class MySqlDmsFileConflictDataProvider : AccessBase<DmsFileConflictDataEntity>, IDmsFileConflictDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileConflictDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <returns>排序</returns>
        public Expression<Func<DmsFileConflictDataEntity, object>> GetOrderBy(string fieldName)
        {
            // fieldName is not read, so every caller gets ordering by ConflictCreateTime whatever
            // orderField holds; the direction comes only from the caller's descending flag.
            return cf => cf.ConflictCreateTime;
        }

        /// <summary>
        /// 根据用户Id分页查询冲突列表
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="orderField">排序字段:ConflictCreateTime</param>
        /// <param name="descending">是否倒序</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">单页数目</param>
        /// <param name="totalCount">总数目</param>
        /// <returns></returns>
        public List<DmsFileConflictDataEntity> SelectNotSolveConflictList(int userId, string orderField, bool descending, int pageIndex, int pageSize, out int totalCount)
        {
            // NHibernate translates this lambda into the where clause, keeping only this user's
            // rows whose ConflictState equals 1, the same state value the HQL queries below filter
            // on.
            ICriterion criterion = Restrictions.Where<DmsFileConflictDataEntity>(cf => cf.UserId == userId && cf.ConflictState == 1);
            Expression<Func<DmsFileConflictDataEntity, object>> order = GetOrderBy(orderField);
            // Paging and the total count are handled in AccessBase.Select, which assigns
            // totalCount through the out parameter alongside the returned page of entities.
            return Select(criterion, order, descending, pageIndex, pageSize, out totalCount, false);
        }

        /// <summary>
        /// 根据userid查询所有冲突列表数据
        /// </summary>
        /// <returns></returns>
        public IList<object[]> SelectConflictListByUserId(int userId)
        {
            // The four aliases are joined with plain where-clause equalities, so a conflict whose
            // original file, original version or conflicting file has no matching row drops out of
            // the result. Each returned object[] follows the select list: index 0 is the conflict
            // entity, 1 and 2 the original file's name and size, 3 and 4 its version and
            // sub-version numbers, 5 and 6 the conflicting file's name and size, and 7 the
            // original file's path. Rows come oldest first by ConflictCreateTime.
            string sql = "select fc," +
                "f1." + P<DmsFileDataEntity>(f => f.FileName) + ",f1." + P<DmsFileDataEntity>(f => f.FileLastSize) + "," +
                "fv." + P<DmsFileVerDataEntity>(fv => fv.FileVerNum) + ",fv." + P<DmsFileVerDataEntity>(fv => fv.FileSubVerNum) + "," +
                "f2." + P<DmsFileDataEntity>(f => f.FileName) + ",f2." + P<DmsFileDataEntity>(f => f.FileLastSize) + ",f1." + P<DmsFileDataEntity>(f => f.FilePath) +
                " from " + typeof(DmsFileConflictDataEntity).Name + " fc," + typeof(DmsFileDataEntity).Name + " f1," + typeof(DmsFileVerDataEntity).Name + " fv," + typeof(DmsFileDataEntity).Name + " f2 where" +
                string.Format(" fc.{0}=f1.{1} and fc.{2}={3}", P<DmsFileConflictDataEntity>(fc => fc.OriginalFileId), P<DmsFileDataEntity>(f => f.FileId), P<DmsFileConflictDataEntity>(fc => fc.ConflictState), 1) +
                " and fc." + P<DmsFileConflictDataEntity>(fc => fc.OriginalFileVerId) + "=fv." + P<DmsFileVerDataEntity>(fv => fv.FileVerId) +
                " and fc." + P<DmsFileConflictDataEntity>(fc => fc.ConflictFileId) + "=f2." + P<DmsFileDataEntity>(f => f.FileId) +
                " and fc." + P<DmsFileConflictDataEntity>(fc => fc.UserId) + "=" + ":userId" + " order by fc." + P<DmsFileConflictDataEntity>(fc => fc.ConflictCreateTime);

            // The key must equal the :userId placeholder without its colon for the value to bind.
            var dictParam = new Dictionary<string, object>();
            dictParam.Add("userId", userId);

            return SelectCustomByHQL(sql, dictParam);
        }

        /// <summary>
        /// 根据userid,源文件Id查询变更的文件列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="originalFileId">文件id</param>
        /// <returns></returns>
        public IList<object[]> SelectConflictListByUserIdFileId(int userId, int originalFileId)
        {
            // Same joins, state filter and row layout as SelectConflictListByUserId, narrowed to
            // one original file by the extra :originalFileId condition; the two select lists must
            // stay in step so that each index means the same column in both results.
            string sql = "select fc," +
                "f1." + P<DmsFileDataEntity>(f => f.FileName) + ",f1." + P<DmsFileDataEntity>(f => f.FileLastSize) + "," +
                "fv." + P<DmsFileVerDataEntity>(fv => fv.FileVerNum) + ",fv." + P<DmsFileVerDataEntity>(fv => fv.FileSubVerNum) + "," +
                "f2." + P<DmsFileDataEntity>(f => f.FileName) + ",f2." + P<DmsFileDataEntity>(f => f.FileLastSize) + ",f1." + P<DmsFileDataEntity>(f => f.FilePath)+
                " from " + typeof(DmsFileConflictDataEntity).Name + " fc," + typeof(DmsFileDataEntity).Name + " f1," + typeof(DmsFileVerDataEntity).Name + " fv," + typeof(DmsFileDataEntity).Name + " f2 where" +
                string.Format(" fc.{0}=f1.{1} and fc.{2}={3}", P<DmsFileConflictDataEntity>(fc => fc.OriginalFileId), P<DmsFileDataEntity>(f => f.FileId), P<DmsFileConflictDataEntity>(fc => fc.ConflictState), 1) +
                " and fc." + P<DmsFileConflictDataEntity>(fc => fc.OriginalFileVerId) + "=fv." + P<DmsFileVerDataEntity>(fv => fv.FileVerId) +
                " and fc." + P<DmsFileConflictDataEntity>(fc => fc.ConflictFileId) + "=f2." + P<DmsFileDataEntity>(f => f.FileId) +
                " and fc." + P<DmsFileConflictDataEntity>(fc => fc.UserId) + "=" + ":userId" + " and fc." + P<DmsFileConflictDataEntity>(fc => fc.OriginalFileId) + "=" + ":originalFileId" +
                " order by fc." + P<DmsFileConflictDataEntity>(fc => fc.ConflictCreateTime);

            // Both keys must equal the :userId and :originalFileId placeholders in the HQL, with
            // the colon removed.
            var dictParam = new Dictionary<string, object>();
            dictParam.Add("userId", userId);
            dictParam.Add("originalFileId", originalFileId);

            return SelectCustomByHQL(sql, dictParam);
        }
    }
}
