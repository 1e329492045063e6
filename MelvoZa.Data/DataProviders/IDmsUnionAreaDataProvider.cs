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
	public interface IDmsUnionAreaDataProvider
	{
        /// <summary>
        /// 查询联合配置区域数据实体
        /// </summary>
        /// <param name="syncId"></param>
        /// <param name="folderId"></param>
        /// <param name="serverFolderId"></param>
        /// <returns></returns>
        DmsUnionAreaDataEntity SelectByAyncIdAndFolderIdAndServerfolderId(int syncId,int folderId,int serverFolderId);

        /// <summary>
        /// Inserts a union area row and returns its key as Object. The key is later passed as an
        /// int to DeleteByPrimaryKeys and SelectByPrimaryKeys.
        /// </summary>
        Object Insert(DmsUnionAreaDataEntity entity);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="id"></param>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 根据文件夹ID查询联合区域配置
        /// </summary>
        /// <param name="floderId"></param>
        /// <returns></returns>
        List<DmsUnionAreaDataEntity> SelectByFolderId(int floderId, string sortOrder);

        /// <summary>
        /// 根据父文件夹ID查询联合区域配置
        /// </summary>
        /// <param name="parentfloderId"></param>
        /// <returns></returns>
        List<DmsUnionAreaDataEntity> SelectByParentFolderId(int parentfloderId, string sortOrder);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsUnionAreaDataEntity entity);


        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DmsUnionAreaDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// 查询联合配置区域数据实体
        /// </summary>
        /// <param name="syncId"></param>
        /// <param name="folderId"></param>
        /// <param name="serverFolderId"></param>
        /// <returns></returns>
        List<DmsUnionAreaDataEntity> SelectListByAyncIdAndFolderIdAndServerfolderId(int syncId, int folderId, int serverFolderId);

        /// <summary>
        /// 查询联合文件列表
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        List<DmsUnionAreaDataEntity> SelectWhere(string whereCause, string sortOrder, Dictionary<string, object> parameter);
    }
}
