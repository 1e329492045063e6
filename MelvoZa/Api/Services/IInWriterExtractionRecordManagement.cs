using System.Collections.Generic;
using MelvoZa.Api.InWriter;
using MelvoZa.Services;

namespace MelvoZa.Api.Services
{
    /// <summary>
    /// Contract for reading, resetting and deleting full-text extraction records; errstates selects
    /// which extraction states a bulk call touches.
    /// </summary>
    public interface IInWriterExtractionRecordManagement : IBaseManagement
    {
        /// <summary>
        ///  查询文件摘取记录
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="inWriterExtractionRecordInfo">文件摘取记录</param>
        /// <returns></returns>
        int GetExtractionRecordByFileVerId(int fileVerId, out InWriterExtractionRecordInfo inWriterExtractionRecordInfo);

        /// <summary>
        /// 条件查询全文摘取记录
        /// </summary>
        /// <param name="fileName">查询文件记录名称</param>
        /// <param name="errstates">全文摘取状态</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="pageSize">一页显示的条数</param>
        /// <param name="recordInfos">全文摘取记录列表</param>
        /// <param name="totalCount">总条数</param>
        /// <returns></returns>
        int QueryExtractionRecordErrorList(string fileName, int[] errstates, int pageNum, int pageSize, out List<InWriterExtractionRecordInfo> recordInfos, out int totalCount);

        /// <summary>
        /// 条件查询全文摘取记录列表
        /// </summary>
        /// <param name="fileName">查询文件记录名称</param>
        /// <param name="startTime">开始时间(yyyy-MM-DD HH:mm:ss)</param>
        /// <param name="endTime">结束时间(yyyy-MM-DD HH:mm:ss)</param>
        /// <param name="errstates">全文摘取状态</param>
        /// <param name="orderField">排序字段</param>
        /// <param name="orderDesc">排序规则desc：是否倒序，asc：正序</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="pageSize">一页显示的条数</param>
        /// <param name="recordInfos">全文摘取记录列表</param>
        /// <param name="totalCount">总条数</param>
        /// <returns></returns>
        int QueryExtractionRecordList(string fileName, string startTime, string endTime, int[] errstates, string orderField, string orderDesc, int pageNum, int pageSize, out List<InWriterExtractionRecordInfo> recordInfos, out int totalCount);

        /// <summary>
        /// 查询全文摘取记录总条数
        /// </summary>
        /// <param name="errstates">全文摘取状态</param>
        /// <param name="extractionCount">总条数</param>
        /// <returns></returns>
        int QueryExtractionRecordTotalCount(int[] errstates, out int extractionCount);

        /// <summary>
        /// 重置全文摘取记录
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="errstates">全文摘取状态</param>
        /// <returns></returns>
        int ResetExtractionAll(string token, int[] errstates);

        /// <summary>
        /// 重置全文摘取记录
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="idList">摘取记录Id集合</param>
        /// <returns></returns>
        int ResetExtractionByIds(string token, List<int> idList);

        /// <summary>
        /// 删除错误全文摘取记录
        /// </summary>
        /// <param name="errstates">全文摘取状态</param>
        /// <returns></returns>
        int DelErrorExtractionRecordAll(int[] errstates);

        /// <summary>
        /// 删除全文摘取记录
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="idList">摘取记录Id集合</param>
        /// <returns></returns>
        int DelByIds(string token, List<int> idList);
    }
}
