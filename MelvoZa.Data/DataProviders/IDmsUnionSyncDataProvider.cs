using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 接口
    /// </summary>
    public interface IDmsUnionSyncDataProvider
    {
        /// <summary>
        /// 查询单条
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        DmsUnionSyncDataEntity SelectSingleWhere(string whereCause, Dictionary<string, object> parameter);

        /// <summary>
        /// Inserts a sync server configuration and returns its key as Object. IsExistsBySyncServer
        /// can be called first to check whether the server is already configured.
        /// </summary>
        Object Insert(DmsUnionSyncDataEntity entity);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="id"></param>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsUnionSyncDataEntity entity);


        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DmsUnionSyncDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 查询全部的联合配置
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<DmsUnionSyncDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// 查询联合配置列表
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        List<DmsUnionSyncDataEntity> SelectWhere(string whereCause, string sortOrder, Dictionary<string, object> parameter);


        /// <summary>
        /// 获取是否存在同步服务器配置
        /// </summary>
        /// <param name="syncId"></param>
        /// <param name="syncServer"></param>
        /// <returns></returns>
        bool IsExistsBySyncServer(int syncId, string syncServer);
    }
}
