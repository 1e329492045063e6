using System;
using System.Collections.Generic;
using MelvoZa.Document;
using MelvoZa.WorkFlow;

namespace MelvoZa.Services
{
    /// <summary>
    /// 流程服务
    /// </summary>
    public interface IWorkFlowManagement : IBaseManagement
    {
        /// <summary>
        /// 设置流程策略
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryId"></param>
        /// <param name="entryType"></param>
        /// <param name="enabled"></param>
        /// <param name="procType"></param>
        /// <param name="procId"></param>
        /// <param name="setProcessStrategy"></param>
        /// <returns></returns>
        int SetProcessStrategy(string token, int entryId, int entryType, bool enabled, int procType, string procId,
            string setProcessStrategy);

        /// <summary>
        /// 获取流程文件夹设置列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryId"></param>
        /// <param name="entryType"></param>
        /// <param name="listProcStg"></param>
        /// <returns></returns>
        int GetProcessFolderStrategy(string token, int entryId, int entryType, out List<IMWProcessStrategy> listProcStg);

        /// <summary>
        /// 获取新建文件夹设置的流程内容
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folder"></param>
        /// <param name="ListProcStg"></param>
        /// <returns></returns>
        int GetNewProcessFolderStrategy(string token, IEDoc2Folder folder, out List<IMWProcessStrategy> ListProcStg);

        /// <summary>
        /// 获取流程列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryId"></param>
        /// <param name="entryType"></param>
        /// <param name="listProcStg"></param>
        /// <returns></returns>
        int GetNewProcessFolderStrategy(string token, int entryId, int entryType, out List<IMWProcessStrategy> listProcStg);
        
        /// <summary>
        /// 文件发布流程
        /// </summary>
        /// <param name="mwProcessDocuments"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        int IsoToReleaseWorkFlow(string token, MWProcessDocuments mwProcessDocuments, out IEDoc2File file);

        /// <summary>
        /// 文件升级流程
        /// </summary>
        /// <param name="fromFileId"></param>
        /// <param name="toFileId"></param>
        /// <param name="strategy"></param>
        /// <param name="token"></param>
        /// <param name="fileName"></param>
        /// <param name="fileCode"></param>
        /// <param name="remark"></param>
        /// <param name="securityLevelId"></param>
        /// <param name="effectiveTime"></param>
        /// <param name="expirationTime"></param>
        /// <param name="fileTag"></param>
        /// <returns></returns>
        int UpdateFileInfoWorkFlow(int fromFileId, int toFileId, string strategy, string token, string fileName, string fileCode, string remark,
            int securityLevelId, DateTime effectiveTime, DateTime expirationTime, string fileTag);
        /// <summary>
        /// 获取匹配的流程任务及发起流程的记录
        /// </summary>
        /// <param name="processCategory"></param>
        /// <param name="processName"></param>
        /// <param name="acts"></param>
        /// <returns></returns>
        int GetApplyRecord(string processCategory, string processName,out List<ActReProcdef> acts);
    }
}
