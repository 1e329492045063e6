using System.Collections.Generic;
using MelvoZa.Log;
using MelvoZa.Services;

namespace MelvoZa.Api.Services
{
    /// <summary>
    /// Contract for writing and paging archive records; methods return an int status code and hand
    /// results back through out parameters, so callers check the return value before reading them.
    /// </summary>
    public interface IArchiveRecordManagement : IBaseManagement
    {
        /// <summary>
        /// 添加归档记录
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="model">归档记录信息</param>  
        /// <returns></returns>
        int Insert(string token, ArchiveRecordModel model);

        /// <summary>
        /// 获取归档记录
        /// </summary>
        /// <param name="fileName">文件名</param> 
        /// <param name="archiveType">归档类型</param> 
        /// <param name="hideFolder">获取归档记录名称是否隐藏文件夹</param>
        /// <param name="pageIndex">第几页</param> 
        /// <param name="pageSize">第几页大小</param>         
        /// <param name="totalCount">总数</param> 
        /// <param name="list">归档记录集合</param> 
        /// <returns></returns>
        int GetArchiveRecordList(string fileName, int archiveType, bool hideFolder, int pageIndex, int pageSize, out int totalCount, out List<ArchiveRecordModel> list);

    }
}
