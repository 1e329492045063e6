/*
 * Declares storage for per-user operation counts keyed by a user id: delete, update, single lookup
 * and a full listing. SelectUserOperation takes its filter as an
 * Expression<Func<RptUserOperationCountDataEntity, bool>> tree. It also takes a sort field, a
 * direction, a page size and a page number, and reports total through its out parameter.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// In SelectUserOperation, pageSize comes before pageNum and both are ints, so swapped
    /// arguments still compile.
    /// </summary>
    public interface IRptUserOperationCountDataProvider
    {
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByUserId(int userId);


        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(RptUserOperationCountDataEntity entity, int userId);


        /// <summary>
        /// 查询
        /// </summary>		
        RptUserOperationCountDataEntity SelectByPrimaryKeys(int userId);


        /// <summary>
        /// 查询所有
        /// </summary>		
        List<RptUserOperationCountDataEntity> SelectAll(bool isSortDesc);



        /// <summary>
        /// 根据查询条件给出结果
        /// </summary>
        /// <returns></returns>
        List<RptUserOperationCountDataEntity> SelectUserOperation(Expression<Func<RptUserOperationCountDataEntity, bool>> expression, string sortFiled, bool desc, int pageSize, int pageNum, out int total);
    }
}
