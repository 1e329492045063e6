using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Favor
{
    /// <summary>
    /// Favorite folders of a user, held as a tree of nodes.
    /// </summary>
    public interface IEDoc2FavoriteClassifyManager
    {
        /// <summary>
        /// 添加收藏夹分类
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        int AddFavoriteClassify(DmsFavorSortDataEntity entity);

        /// <summary>
        /// 删除收藏夹分类
        /// </summary>
        /// <param name="mnId"></param>
        /// <returns></returns>
        int DeleteFavoriteClassify(int mnId);

        /// <summary>
        /// 删除收藏夹分类及其下级分类及包含的收藏（递归）
        /// </summary>
        /// <param name="fsId">结点ID</param>
        /// <returns></returns>
        int DeleteFavoriteClassifyAndAllChilds(int fsId);

        /// <summary>
        /// 编辑收藏夹分类
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        int EditFavoriteClassify(DmsFavorSortDataEntity entity);

        /// <summary>
        /// 根据收藏夹ID、用户ID获取收藏夹分类信息
        /// </summary>
        /// <param name="fsId"></param>
        /// <returns></returns>
        int GetFavoriteClassifysByUserIdAndFavoriteClassifyId(int fsId,out DmsFavorSortDataEntity entity);

        /// <summary>
        /// 根据用户ID获取用户的收藏分类结点信息（树）
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int GetFavoriteClassifysByUserIdNodeByUserId(int userId,out List<DmsFavorSortDataEntity> entityList);

        /// <summary>
        /// 获取顶级收藏夹
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        int GetTopFavorites(int userId,out List<DmsFavorSortDataEntity> entityList);

        /// <summary>
        /// 根据收藏夹类型取得收藏夹列表
        /// </summary>
        /// <param name="fsType">收藏夹类型</param>
        /// <returns></returns>
        int GetFavoriteClassifysByUserIdAndType(int fsType,out List<DmsFavorSortDataEntity> entityList,int userId);


        /// <summary>
        /// 根据文件夹ID 判断存不存在文件夹节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fsData"></param>
        /// <returns></returns>
        int ExistFavoriteClassifyNode(int userId, int fsData, out bool isExist);

        /// <summary>
        /// 根据名称、用户ID判断是否存在重名的节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fsName"></param>
        /// <returns></returns>
        int ExistFavoriteClassify(int userId, string fsName, out bool isExist);
    }
}
