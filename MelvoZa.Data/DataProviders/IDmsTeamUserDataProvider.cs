using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsTeamUserDataProvider
	{
        /// <summary>
        /// Inserts one team member row and returns the saved key as Object, so callers must cast it
        /// to the key type the mapping uses. The other methods here key rows by team id and user
        /// id, so adding the same pair twice is a duplicate of that key.
        /// </summary>
        Object Insert(DmsTeamUserDataEntity entity);

        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="entityList"></param>
        void BatchInsert(List<DmsTeamUserDataEntity> entityList);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="hqlWhere">Where条件</param>
        /// <param name="parameters">参数</param>
        /// <returns></returns>
        void Delete(string hqlWhere, IDictionary parameters);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="teamId"></param>
        /// <param name="userId"></param>
        void UpdateByPrimaryKeys(int teamId, int userId,DmsTeamUserDataEntity entity);

        /// <summary>
        /// 获取是否存在满足条件的记录
        /// </summary>
        /// <param name="expressions"></param>
        /// <returns></returns>
        bool IsExists(IList<ICriterion> expressions);
    }
}
