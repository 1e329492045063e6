using System.Collections.Generic;
using MelvoZa.FDFS;
using MelvoZa.RuleStorageService;

namespace MelvoZa.Services
{
    /// <summary>
    /// 规则存储相关服务,获取上传下载规则结果
    /// </summary>
    public interface IRuleStorageManagement : IBaseManagement
    {
        /// <summary>
        /// 获取上传规则结果
        /// </summary>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileSize">文件大小</param>
        /// <param name="isUpdate">是否是修改上传</param>
        /// <param name="masterFileId">添加版本时的文件ID</param>
        /// <param name="ruleStorageResult">返回结果值</param>
        int GetUploadRuleResult(string token, int folderId, int fileId, long fileSize, bool isUpdate, int masterFileId, out RuleStorageResult ruleStorageResult);

        /// <summary>
        /// 获取存储域存储结果
        /// </summary>
        int GetRegionStorageRuleResult(string token, int regionId, int folderId, long fileSize,FileStorageType fileStorageType, out RegionStorageRuleResult regionStorageRuleResult);

        /// <summary>
        /// 获取存储域存储结果
        /// </summary>
        int GetRegionStorageRuleResult(int regionId, long fileSize, FileStorageType fileStorageType, out RegionStorageRuleResult regionStorageRuleResult);

      
        /// <summary>
        /// 获取下载规则结果
        /// </summary>
        /// <param name="fileVerIds">文件版本编列表</param>
        /// <param name="ruleStorageResult">返回结果值</param>
        int GetDownloadRuleResult(string token, List<int> fileVerIds, out RuleStorageResult ruleStorageResult);

        /// <summary>
        /// 获取下载规则结果
        /// </summary>
        /// <param name="fileVerId">文件版本编号</param>
        /// <param name="ruleStorageResult">返回结果值</param>
        int GetDownloadRuleResult(string token, int fileVerId, out RuleStorageResult ruleStorageResult);

        /// <summary>
        /// 获取下载规则结果
        /// </summary>
        /// <param name="priorityRegionId">指定本地优先的域ID</param>
        int GetDownloadRuleResult(string token, int fileVerId, int priorityRegionId, out RuleStorageResult ruleStorageResult);

        /// <summary>
        /// 获得存储域同步计划
        /// </summary>
        int GetRegionSyncRule(int ruleId, int folderId, int userId, out RegionSyncRuleResult ruleResult);

        /// <summary>
        /// 获得存储域IP域服务器url地址
        /// </summary>
        string GetRegionServerByIpRule(int regionId,string userIp);
    }
}
