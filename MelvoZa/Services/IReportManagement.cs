using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// 关于报表的业务管理接口
    /// </summary>
    public interface IReportManagement : IBaseManagement
    {
        /// <summary>
        /// 用户权限统计新报表
        /// </summary>
        int UserMenuPermission(string token, int folderId, int deptId, int premCateId, int recursive, int[] userIdArray, out string pTaskId,string CurUserLanguage);
        /// <summary>
        /// 获取报表的统计进度
        /// </summary>
        /// <param name="pTaskId">进度统计的Id</param>
        /// <param name="progress">进度</param>
        int GetReportProgress(string token,string pTaskId,out string progress);

        /// <summary>
        /// 根据报表类型查询报表记录列表
        /// </summary>
        int GetReportList(string token, int reportType, int status, int operationId, int pageSize, int pageNum, out int totalCount, out List<Dictionary<string, object>> reportList);
        /// <summary>
        /// 根据报表Id查询详细报表记录
        /// </summary>
        int GetReportByTaskId(string token, string taskId, out Dictionary<string, object> dic);
        /// <summary>
        /// 删除报表
        /// </summary>
        int DeleteReport(string token, int reportId);

        /// <summary>
        /// 文档权限统计报表1（权限类别、递归）
        /// </summary>
        int FolderPermission1(string token, int folderId, int premCateId, int recursive, string userLanguageCode, out string pTaskId);

        /// <summary>
        /// 文档权限统计报表2（权限类别、递归）
        /// </summary>
        int FolderPermission2(string token, int folderId, int recursive, string userLanguageCode, out string pTaskId);
    }
}
