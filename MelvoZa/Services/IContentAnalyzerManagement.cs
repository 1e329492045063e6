using MelvoZa.Document;
using System.Collections.Generic;

namespace MelvoZa.Services;


/// <summary>
/// Manages content analyzers per folder and the recognition state of files. The int results are
/// status codes, with data returned through out parameters.
/// </summary>
public interface IContentAnalyzerManagement : IBaseManagement
{
    /// <summary>
    /// 通过文件夹id获取内容识别分析器，会自动向上查找父级文件夹的分析器
    /// </summary>
    /// <param name="token"></param>
    /// <param name="folderId"></param>
    /// <param name="folderAnalyzerList"></param>
    /// <returns></returns>
    int GetFolderAnalyzerByFolderId(string token, int folderId, out List<PriroRo2FolderAnalyzer> folderAnalyzerList);

    /// <summary>
    /// 修改文件夹内容识别分析器
    /// </summary>
    /// <param name="token"></param>
    /// <param name="dataEntity"></param>
    /// <returns></returns>
    int ChangeFolderAnalyzerByAnalyzerId(string token, PriroRo2FolderAnalyzer dataEntity);

    /// <summary>
    /// 添加文件夹内容识别分析器
    /// </summary>
    /// <param name="token"></param>
    /// <param name="dataEntity"></param>
    /// <returns></returns>
    int InsertFolderAnalyzerByAnalyzerId(string token, PriroRo2FolderAnalyzer dataEntity);

    /// <summary>
    /// 删除文件夹内容识别分析器
    /// </summary>
    /// <param name="token"></param>
    /// <param name="analyzerId"></param>
    /// <returns></returns>
    int DeleteFolderAnalyzerByAnalyzerId(string token, int analyzerId);

    /// <summary>
    /// 通过文件夹id删除分析器，可以删除指定FolderId下的全部分析器
    /// </summary>
    /// <param name="token"></param>
    /// <param name="folderId"></param>
    /// <returns></returns>
    int DeleteFolderAnalyzerByFolderId(string token, int folderId);


    /// <summary>
    /// 根据识别模式获取档案列表
    /// </summary>
    /// <param name="token"></param>
    /// <param name="state">识别状态,0待识别，1排队中，2识别中，3识别成功，4识别失败</param>
    /// <param name="pageNum"></param>
    /// <param name="pageSize"></param>
    /// <param name="totalCount"></param>
    /// <param name="fileList"></param>
    /// <returns></returns>
    int GetCAnalyzerStateList(string token, int state, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> fileList);

    /// <summary>
    /// 档案重新识别
    /// </summary>
    /// <param name="token"></param>
    /// <param name="fileId"></param>
    /// <returns></returns>
    int ChangeCAnalyzerState(string token, int fileId);

    /// <summary>
    /// 档案全部重新识别
    /// </summary>
    /// <param name="token"></param>
    /// <returns></returns>
    int ChangeCAnalyzerStateAll(string token);
}
