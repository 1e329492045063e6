using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// Categories that group storage rules; a category has an id and a name.
    /// </summary>
    public interface IEDoc2RuleCatalogManager
    {
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="ruleCatalogDataEntity">待新建实体对象</param>
        /// <returns></returns>
        int Create(DmsRuleCatalogDataEntity ruleCatalogDataEntity);

        /// <summary>
        /// 查询指定对象
        /// </summary>
        /// <param name="ruleCatalogId">分类Id</param>
        /// <param name="ruleCatalogDataEntity">分类实体对象</param>
        /// <returns></returns>
        int GetByCatalogId(int ruleCatalogId, out DmsRuleCatalogDataEntity ruleCatalogDataEntity);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="ruleCatalogDataEntity">待更新实体对象</param>
        /// <returns></returns>
        int Update(DmsRuleCatalogDataEntity ruleCatalogDataEntity);

        /// <summary>
        /// 删除指定对象
        /// </summary>
        /// <param name="ruleCatalogId">实体Id</param>
        /// <returns></returns>
        int Remove(int ruleCatalogId);

        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <param name="ruleCatalogList">分类实体对象List</param>
        /// <returns></returns>
        int GetAll(out List<DmsRuleCatalogDataEntity> ruleCatalogList);

        /// <summary>
        /// 根据分类名称获取分类对象
        /// </summary>
        /// <param name="ruleCatalogName">分类名称</param>
        /// <param name="ruleCatalogDataEntity">分类实体对象</param>
        /// <returns></returns>
        int GetByCatalogName(string ruleCatalogName, out DmsRuleCatalogDataEntity ruleCatalogDataEntity);

    }
}
