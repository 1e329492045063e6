using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Favor
{
    /// <summary>
    /// Single favorites of a user, filed in favorite folders by fsId.
    /// </summary>
    public interface IEDoc2FavoriteManager
    {
        /// <summary>
        /// 添加收藏
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        int AddFavorite(DmsFavorDataEntity entity);

        /// <summary>
        /// 删除收藏
        /// </summary>
        /// <param name="fvId"></param>
        /// <returns></returns>
        int DeleteFavorite(int fvId);

        /// <summary>
        /// 根据收藏夹ID删除所有内部的收藏
        /// </summary>
        /// <param name="fsId"></param>
        /// <returns></returns>
        int DeleteFavoriteByFavoriteClassifyId(int fsId);

        /// <summary>
        /// 编辑收藏
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        int EditFavorite(DmsFavorDataEntity entity);

        /// <summary>
        /// 根据ID获取收藏信息
        /// </summary>
        /// <param name="fvId"></param>
        /// <returns></returns>
        int GetFavoriteById(int fvId, out DmsFavorDataEntity entity);

        /// <summary>
        /// 根据收藏夹ID获取对应的收藏夹
        /// </summary>
        /// <param name="fsId"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        int GetFavoriteClassifyById(int fsId, out DmsFavorSortDataEntity entity);

        /// <summary>
        /// 根据收藏数据ID获取对应的收藏--节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        int GetFavorNodeByData(int userId, string fvData, out DmsFavorDataEntity entity);


        /// <summary>
        /// 根据文件夹ID获取对应的收藏--节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        int GetFavorFolderNodeByData(int userId, string fvData, out DmsFavorDataEntity entity);

        /// <summary>
        /// 根据列表中的文件夹ID获取对应收藏--节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="sourceFolderIds"></param>
        /// <returns></returns>
        int GetFavorFolderNodeByData(int userId,List<int> sourceFolderIds,out Dictionary<string,DmsFavorDataEntity> favorsDic);

        /// <summary>
        /// 根据文件ID获取对应的收藏--节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        int GetFavorFileNodeByData(int userId, string fvData, out DmsFavorDataEntity entity);

        /// <summary>
        /// 根据列表中的文件ID获取对应的收藏--节点
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="sourceFileIds"></param>
        /// <param name="fvType"></param>
        /// <param name="favorsDic"></param>
        /// <returns></returns>
        int GetFavorFileNodeByData(int userId, List<int> sourceFileIds,int fvType, out Dictionary<string, DmsFavorDataEntity> favorsDic);
    
        /// <summary>
        /// 根据用户ID 收藏夹ID获取收藏列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fsId"></param>
        /// <param name="entityList"></param>
        /// <returns></returns>
        int GetFavoritesByUserIdAndFavoriteClassifyId(int userId,int fsId,out List<DmsFavorDataEntity> entityList);

        /// <summary>
        /// 根据收藏分类ID获取对应的收藏列表
        /// </summary>
        /// <param name="fsId"></param>
        /// <param name="entityList"></param>
        /// <returns></returns>
        int GetNodesByFavoriteClassifyId(int fsId, out List<DmsFavorDataEntity> entityList);

        /// <summary>
        /// 根据收藏分类ID列表获取对应的收藏列表
        /// </summary>
        /// <param name="fsIds"></param>
        /// <param name="entityList"></param>
        /// <returns></returns>
        int GetNodesByFavoriteClassifyIds(int[] fsIds, out List<DmsFavorDataEntity> entityList);

        /// <summary>
        /// 编辑收藏及用户ID
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        int EditFavoriteAndUserId(DmsFavorDataEntity entity);


        /// <summary>
        /// 根据收藏对象ID判断收藏中是否存在收藏对象
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="isExist"></param>
        /// <returns></returns>
        int ExistFavorite(int userId, int fvData, out bool isExist);


        /// <summary>
        ///  根据收藏对象ID判断收藏中是否存在收藏对象
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="isExist"></param>
        /// <returns></returns>
        int ExistFolderFavorite(int userId, int fvData, out bool isExist);


        /// <summary>
        ///  根据收藏对象ID  收藏夹ID判断收藏中是否存在收藏对象
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="fsId"></param>
        /// <param name="isExist"></param>
        /// <returns></returns>
        int ExistFolderFavorite(int userId, int fvData, int fsId, out bool isExist);


        /// <summary>
        /// 根据文件对象ID判断收藏中是否存在收藏对象
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="isExist"></param>
        /// <returns></returns>
        int ExistFileFavorite(int userId, int fvData, out bool isExist);

        /// <summary>
        ///  根据文件对象ID  收藏夹ID判断收藏中是否存在收藏对象
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <param name="fsId"></param>
        /// <param name="isExist"></param>
        /// <returns></returns>
        int ExistFileFavorite(int userId, int fvData, int fsId, out bool isExist);


        /// <summary>
        ///  根据用户ID和收藏对象ID删除收藏
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fvData"></param>
        /// <returns></returns>
        int DeleteFavoriteByUserId(int userId, string fvData);



        /// <summary>
        /// Like DeleteFavoriteByUserId, also matched on type, with the type passed as a string.
        /// </summary>
        int DeleteFavoriteByIdType(int userId,string fvData,string fvType);


        /// <summary>
        /// Checks by name, for saved searches.
        /// </summary>
        int ExistSearchFavorite(int userId, string fvName,out bool isExist);
    }
}
