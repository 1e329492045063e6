using System.Collections.Generic;
using MelvoZa.Api.InWriter;
using MelvoZa.Services;

namespace MelvoZa.Api.Services
{
    /// <summary>
    /// Contract for full-text extraction settings keyed by document type; every method reports its
    /// outcome as an int status code rather than by throwing.
    /// </summary>
    public interface IInWriterConfigManagement : IBaseManagement
    {
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="docType">文件类型</param>
        /// <param name="list">配置信息集合</param>
        /// <returns></returns>
        int GetConfigList(int docType, out List<InWriterConfig> list);

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="pageNum">当前页码</param>
        /// <param name="pageSize">一页显示的条数</param>
        /// <param name="list">配置信息集合</param>
        /// <param name="totalCount">总条数</param>
        /// <returns></returns>
        int GetConfigListPage(int pageNum, int pageSize, out List<InWriterConfig> list, out int totalCount);

        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="id">配置Id</param>
        /// <param name="file_extNames">文件后缀名（多个文件后缀名用英文逗号分隔）</param>
        /// <param name="folderId">文件夹ID</param>
        /// <returns></returns>
        int SaveConfig(string token, int id, string file_extNames, int folderId);

        /// <summary>
        /// 删除配置信息
        /// </summary>
        /// <param name="id">配置ID</param>
        /// <returns></returns>
        int DeleteConfig(int id);

        /// <summary>
        /// 设置文件置顶
        /// </summary>
        /// <param name="favType">该文件是否置顶（0：不置顶，1：置顶状态）</param>
        /// <param name="docType">文件类型</param>
        /// <returns></returns>
        int UpdatePrevRanking(int favType,int docType);
    }
}
