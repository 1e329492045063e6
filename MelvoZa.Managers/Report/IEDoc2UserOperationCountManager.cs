using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Report
{
    /// <summary>
    /// Per-user operation counters, one Add call for each kind of action.
    /// </summary>
    public interface IEDoc2UserOperationCountManager
    {
        /// <summary>
        /// 登录数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddLoginCount(int userId);

        /// <summary>
        /// 新建文件夹数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddNewFolderCount(int userId);

        /// <summary>
        /// 新建文件数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddNewFileCount(int userId);

        /// <summary>
        /// 更新文件数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddUpdateFileCount(int userId);

        /// <summary>
        /// 预览文件数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddPreviewFileCount(int userId);

        /// <summary>
        /// 下载文件数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddDownloadFileCount(int userId);

        /// <summary>
        /// 文件评论数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddFileCommentCount(int userId);

        /// <summary>
        /// 其他操作数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddOtherOperationCount(int userId);

        /// <summary>
        /// 分享文件次数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddShareFileCommentCount(int userId);

        /// <summary>
        /// 发布文件次数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddPublishFileCommentCount(int userId);

        /// <summary>
        /// 收藏文件次数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddCollectFileCommentCount(int userId);

        /// <summary>
        /// 查询文件次数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddSearchFileCommentCount(int userId);

        /// <summary>
        /// 订阅次数加1
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        int AddSubscriptionFileCommentCount(int userId);

        /// <summary>
        /// Reads the single counter row for one user.
        /// </summary>
        int GetUserOperationCountRecordByUserId(int userId, out RptUserOperationCountDataEntity entity);

        /// <summary>
        /// userIdArray is a single string, not an array. IsSelectTotal decides whether total needs
        /// filling, so callers that skip it should not trust total.
        /// </summary>
        int GetAllUserOperationCountRecordByUserId(System.DateTime BeginTime, System.DateTime EndTime, string sortField, bool sortDesc, string userIdArray, int pageNum,
            int pageSize, out List<RptUserOperationCountDataEntity> entityList, bool IsSelectTotal, out int total);

        /// <summary>
        /// Starts with a lower-case letter, unlike the other members, and must be kept as written.
        /// </summary>
        int deleteUserOperationCountByUserId(int userId);

        /// <summary>
        /// 获取全部用户操作数据
        /// </summary>
        /// <param name="listEntity"></param>
        /// <returns></returns>
        int GetAllUserOperation(out List<RptUserOperationCountDataEntity> listEntity);
    }
}
