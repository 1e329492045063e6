using MelvoZa.Document;
using MelvoZa.Search;
using System.Collections.Generic;
using MelvoZa.Api;

namespace MelvoZa.Services
{
    /// <summary>
    /// 文档搜索接口
    /// </summary>
    public interface ISearchManagement : IBaseManagement
    {
        /// <summary>
        /// 获取查询列表
        /// </summary>
        int GetQueryList(string token, string searchString, string searchType, out List<IEDoc2SearchClause> searchClauseList);

        #region 接口方法

        /// <summary>
        /// 获取当前索引错误文件对象集合
        /// </summary>
        int GetCurIndexFailedFileList(string token, out List<IEDoc2File> fileList);

        /// <summary>
        /// 获取当前索引错误文件对象集合
        /// </summary>
        int GetCurIndexFailedFileList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> fileList);
        /// <summary>
        /// 获取当前未索引文件对象集合
        /// </summary>
        int GetCurIndexWaitingFileList(string token, out List<IEDoc2File> fileList);

        /// <summary>
        /// 获取当前未索引文件对象集合
        /// </summary>
        int GetCurIndexWaitingFileList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> fileList);
        /// <summary>
        /// 修改当前索引出错文件索引状态为当前正在索引
        /// </summary>
        int ChangeCurIndexFile(string token, int fileId);

        /// <summary>
        /// 修改当前所有索引出错文件索引状态为当前正在索引
        /// </summary>
        int ChangeCurIndexAllFile(string token);

        /// <summary>
        /// 获取非当前索引错误版本文件对象集合
        /// </summary>
        int GetVerIndexFailedFileList(string token, out List<IEDoc2FileVer> priroro2FileVerList);

        /// <summary>
        /// 获取非当前索引错误版本文件对象集合
        /// </summary>
        int GetVerIndexFailedFileList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2FileVer> priroro2FileVerList);

        /// <summary>
        /// 获取非当前版本未索引文件对象集合
        /// </summary>
        int GetVerIndexWaitingFileList(string token, out List<IEDoc2FileVer> priroro2FileVerList);
        /// <summary>
        /// 获取非当前版本未索引文件对象集合
        /// </summary>
        int GetVerIndexWaitingFileList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2FileVer> priroro2FileVerList);

        /// <summary>
        /// 修改非当前索引出错文件索引状态为当前正在索引
        /// </summary>
        int ChangeVerIndexFile(string token, int fileVerId);

        /// <summary>
        /// 修改非当前版本所有索引出错文件索引状态为当前正在索引
        /// </summary>
        int ChangeVerIndexAllFile(string token);

        /// <summary>
        /// 获取索引出错文件夹对象集合
        /// </summary>
        int GetIndexFailedFolderList(string token, out List<IEDoc2Folder> priroro2FolderList);

        /// <summary>
        /// 获取索引出错文件夹对象集合
        /// </summary>
        int GetIndexFailedFolderList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2Folder> priroro2FolderList);

        /// <summary>
        /// 获取未索引文件夹对象集合
        /// </summary>
        int GetIndexWaitingFolderList(string token, out List<IEDoc2Folder> priroro2FolderList);
        /// <summary>
        /// 获取未索引文件夹对象集合
        /// </summary>
        int GetIndexWaitingFolderList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2Folder> priroro2FolderList);
        /// <summary>
        /// 修改索引出错文件夹索引状态为当前正在索引
        /// </summary>
        int ChangeFolderIndex(string token, int folderId);

        /// <summary>
        /// 修改所有索引出错文件夹索引状态为当前正在索引
        /// </summary>
        int ChangeIndexAllFolder(string token);
        /// <summary>
        /// 获取文件内容索引出错文件对象集合
        /// </summary>
        int GetIndexFileNameById(int fileId, int type, out int dirId, out string indexFileName);

        #endregion

        #region 访问EsLib的添加修改删除索引的方法
        /// <summary>
        /// 获得授权文件夹列表
        /// </summary>
        int GetHaveRigthFolerList(int userId, out List<IAclFolderOfUserData> entityList);
        /// <summary>
        /// 插入索引记录 1 文件 2文件夹
        /// </summary>
        int InsertIndex(List<int> objIds, int objType);
        /// <summary>
        /// 修改索引状态
        /// </summary>
        int UpdateIndex(List<int> objIds, int objType, int indexState);
        /// <summary>
        /// 获取选择的索引文件夹
        /// </summary>
        int GetIndexFolderList(int topN, int indexstate, out List<PriroRo2IndexInfo> indexFolderList);
        /// <summary>
        /// 插入索引文件夹记录
        /// </summary>
        int InsertIndexFolder(int folderId, int indexState, int indexSite, string indexStoreName, int indexCount);
        /// <summary>
        /// 修改文件夹索引状态
        /// </summary>
        int UpdateIndexFolder(int folderId, int indexState, int indexSite, string indexStoreName, int indexCount);
        /// <summary>
        /// 删除文件夹
        /// </summary>
        int DeleteIndexFolder(int folderId);

        /// <summary>
        /// 获取选择的索引文件
        /// </summary>
        int GetIndexFileList(int topN, int indexstate, out List<PriroRo2IndexInfo> indexFileList);
        /// <summary>
        /// 插入文件索引记录
        /// </summary>
        int InsertIndexFile(int fileId, int indexState, int indexSite, string indexStoreName, int indexCount);
        /// <summary>
        /// 修改文件索引状态
        /// </summary>
        int UpdateIndexFile(int fileId, int indexState, int indexSite, string indexStoreName, int indexCount);
        /// <summary>
        /// 删除文件
        /// </summary>
        int DeleteIndexFile(int fileId);

        /// <summary>
        /// 获取选择的文件内容索引文件
        /// </summary>
        int GetIndexFileContentList(int topN, int indexstate, out List<PriroRo2IndexInfo> indexFileContentList);
        /// <summary>
        /// 插入文件内部内容索引记录
        /// </summary>
        int InsertIndexContentFile(int fileId, int indexState, int indexSite, string indexStoreName, int indexCount);
        /// <summary>
        /// 修改文件内部内容索引状态
        /// </summary>
        int UpdateIndexContentFile(int fileId, int indexState, int indexSite, string indexStoreName, int indexCount);
        /// <summary>
        /// 删除文件内部内容
        /// </summary>
        int DeleteIndexContentFile(int fileId);     

        /// <summary>
        /// 获取文档浏览列表
        /// </summary>
        int GetDocList(string token, List<int> folderIds,List<int> fileIds, int docViewId, string docViewStr, string argsXml, out IDocListInfo docListInfo, int folderId = 0, bool sort = true);
        /// <summary>
        /// 获取索引库Id
        /// </summary>
        int GetIndexAreaId(out int indexAreaId);

        #endregion

        #region 接口方法
        /// <summary>
        /// 获取索引服务器列表
        /// </summary>
        int GetIndexSiteList(string token, out List<IEDoc2IndexSite> indexSiteList);
        /// <summary>
        /// 修改索引服务器信息
        /// </summary>
        int ChangeIndexSite(string token, int siteId, bool siteIsmaster, int siteState, string siteUrl, int parentSiteId);
        /// <summary>
        /// 删除索引服务器
        /// </summary>
        int DeleteIndexSite(string token, int siteId);
        /// <summary>
        /// 获取索引仓储列表
        /// </summary>
        int GetIndexCoreListBySiteId(string token, int siteId, out List<IEDoc2IndexCore> indexCoreList);
        /// <summary>
        /// 根据仓储ID查询仓储信息
        /// </summary>
        int GetIndexCoreByCoreId(string token, int coreId, out IEDoc2IndexCore indexCore);
        /// <summary>
        /// 修改索引仓储信息
        /// </summary>
        int ChangeIndexCore(string token, int coreId, long coreMaxCount, string coreName, int CoreState, int SiteId);
        /// <summary>
        /// 删除索引仓储
        /// </summary>
        int DeleteIndexCore(string token, int coreId);
        /// <summary>
        /// 添加索引服务器信息
        /// </summary>
        int SaveIndexSite(string token, int siteState, bool siteIsmaster, string siteUrl, int parentSiteId, out int siteId);
        /// <summary>
        /// 添加索引仓储信息
        /// </summary>
        int SaveIndexCore(string token, long coreMaxCount, string coreName, int coreState, int siteId, out int coreId);
        /// <summary>
        /// 修改索引仓储大小
        /// </summary>
        int ChangeIndexCore(string token, int coreId, long coreMaxCount);
        /// <summary>
        /// 启用或禁用索引仓储
        /// </summary>
        int ChangeIndexCoreState(string token, int coreId, int coreState);
        /// <summary>
        /// 获取当前文内容件索引待处理数
        /// </summary>
        int GetFailedFileCount();
        /// <summary>
        /// 获取当前文内容文件索引处理中数
        /// </summary>
        int GetWaitingFileCount();
        /// <summary>
        /// 获取当前已处理文内容件索引数
        /// </summary>
        int GetIndexNormalCount();
        /// <summary>
        /// 获取当前文件夹索引待处理数
        /// </summary>
        int GetFailedFolderCount();
        /// <summary>
        /// 获取当前文件夹索引处理中数
        /// </summary>
        int GetWaitingFolderCount();
        /// <summary>
        /// 获取当前已处理文件夹索引数
        /// </summary>
        int GetIndexNormalFolderCount();
        /// <summary>
        /// 获取当前文件内容索引待处理数
        /// </summary>
        int GetFailedFileContentCount();
        /// <summary>
        /// 获取当前文件内容文件索引处理中数
        /// </summary>
        int GetWaitingFileContentCount();
        /// <summary>
        /// 获取当前已处理文件内容索引数
        /// </summary>
        int GetIndexNormalFileContentCount();

        /// <summary>
        /// 获取当前索引错误文件夹对象集合分页
        /// </summary>
        int GetCurIndexFailedFolderList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2Folder> fileList);
        /// <summary>
        /// 获取当前未索引文件夹对象集合分页
        /// </summary>
        int GetCurIndexWaitingFolderList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2Folder> folderList);
        /// <summary>
        /// 获取当前索引错误文件内容对象集合分页
        /// </summary>
        int GetCurIndexFailedFileContentList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> fileList);

        /// <summary>
        /// 获取当前未索引文件内容对象集合分页
        /// </summary>
        int GetIndexWaitingFileContentList(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> fileList);
        /// <summary>
        /// 修改当前索引出错文件夹索引状态为当前正在索引
        /// </summary>
        int ChangeCurIndexFolder(string token, int folderId);

        /// <summary>
        /// 修改当前所有索引出错文件夹索引状态为当前正在索引
        /// </summary>
        int ChangeCurIndexAllFolder(string token);

        /// <summary>
        /// 修改当前索引出错文件内容索引状态为当前正在索引
        /// </summary>
        int ChangeCurIndexFileContent(string token, int fileId);

        /// <summary>
        /// 修改当前所有索引出错文件内容索引状态为当前正在索引
        /// </summary>
        int ChangeCurIndexAllFileContent(string token);
        #endregion

        #region 自定义查询模板
        /// <summary>
        /// 添加自定义查询模板
        /// </summary>
        int AddSearchLabel(PriroRo2SearchLabel model);

        /// <summary>
        /// 修改自定义查询模板
        /// </summary>
        int UpdateSearchLabel(PriroRo2SearchLabel model, int key);

        /// <summary>
        /// 删除自定义查询模板
        /// </summary>
        int RemoveSearchLabel(int key);

        /// <summary>
        /// 获取所有私有查询
        /// </summary>
        int GetAllSearchLabel(out IList<PriroRo2SearchLabelInfo> labels);

        /// <summary>
        /// 修改标题
        /// </summary>
        int UpdateSearchLabelTitle(int key,string title);

        /// <summary>
        /// 修改查询
        /// </summary>
        int UpdateSearchLabelValue(int key, string value);

        /// <summary>
        /// 自定义查询列表（服务端）
        /// </summary>
        int GetSearchLabelByCreateId(string token, out List<PriroRo2SearchLabelInfo> labels);
        #endregion

        #region 顶级服务
        /// <summary>
        /// 文档搜索
        /// </summary>
        int FileSearch(string token, string searchXml, int docViewId, string argsXml, int startNum, int pageSize, out int endNum, out IDocListInfo docListInfo,string searchType = "File");

        /// <summary>
        /// 文档搜索
        /// </summary>
        int FileSearch(string token, string queryJson, string searchType, string argsXml, int docViewId, out long endNum, out IDocListInfo docListInfo, string folderQueryJson = null, int pageSize = 0, int startNum = 0);
        #endregion
        #region 顶级服务

        /// <summary>
        /// 文档搜索
        /// </summary>
        /// <param name="token">授权标号</param>
        /// <param name="query">查询条件</param>
        /// <param name="startNum">开始行</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="HighLight_PRE_Tags">高亮前缀</param>
        /// <param name="HighLight_POSTS_Tags">高亮后缀</param>
        /// <param name="endNum">总数</param>
        /// <param name="fileListInfo">文档列表</param>
      
        int VDFileSearch(string token, string query, int startNum, int pageSize,
            string HighLight_PRE_Tags, string HighLight_POSTS_Tags,
            out long endNum, out IList<FileData> fileListInfo);

        /// <summary>
        /// 文档搜索
        /// </summary>
        /// <param name="token">授权标号</param>
        /// <param name="query">查询条件</param>
        /// <param name="startNum">开始行</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="HighLight_PRE_Tags">高亮前缀</param>
        /// <param name="HighLight_POSTS_Tags">高亮后缀</param>
        /// <param name="endNum">总数</param>
        /// <param name="folderListInfo">文档列表</param>

        int VDFolderSearch(string token, string query, int startNum, int pageSize,
            string HighLight_PRE_Tags, string HighLight_POSTS_Tags,
            out long endNum, out IList <FolderData> folderListInfo);

        /// <summary>
        /// 文档搜索
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="startNum">开始行</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="endNum">总数</param>
        /// <param name="fileListInfo">文档列表</param>
        int FileSearch(string query, int startNum, int pageSize, out long endNum, out IList<FileData> fileListInfo);

        /// <summary>
        /// 文档搜索
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="startNum">开始行</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="endNum">总数</param>
        /// <param name="fileListInfo">文档列表</param>
        int FolderSearch(string query, int startNum, int pageSize, out long endNum, out IList<IEDoc2Folder> fileListInfo);

        /// <summary>
        /// 搜索聚合
        /// </summary>
        /// <param name="indexName">索引名称</param>
        /// <param name="query">查询语句</param>
        /// <param name="result">聚合结果</param>
        int IndexAggsSearch(string indexName, string query, out string result);

        /// <summary>
        /// 搜索数据
        /// </summary>
        /// <param name="indexName">索引名称</param>
        /// <param name="query">查询语句</param>
        /// <param name="data">查询结果</param>
        /// <param name="total">总数</param>
        int GetSearchData<T>(string indexName, string query, out IList<T> data, out long total);
        #endregion

        /// <summary>
        /// 自动补全
        /// </summary>
        List<string> GetSuggestSearch(string token, string searchType,string prefix, int folderId);

        /// <summary>
        /// 高级搜索自动补全
        /// </summary>
        string AutoCompleteSearch(string token, string searchType, string keyword, string HighLight_PRE_Tags, string HighLight_POSTS_Tags,string vdlang = null);

        /// <summary>
        /// 获取索引统计数
        /// </summary>
        int ResultIndexStatus();

        /// <summary>
        /// String-based counterpart of the List&lt;int&gt; index methods; objIds carries several
        /// ids in one string. objType uses the same codes as InsertIndex: 1 for a file, 2 for a
        /// folder.
        /// </summary>
        int DeleteIndex(string objIds, int objType);

        /// <summary>
        /// String-id overload of UpdateIndex. Besides the state, it also sets the index site, store
        /// name and count for every listed object in one call.
        /// </summary>
        int UpdateIndex(string objIds, int objType, int indexState, int indexSite, string indexStoreName, int indexCount);
        #region 整合位置(新权限过滤通过表达式树的方式在这里过滤)
        /// <summary>
        /// （新权限过滤）
        /// 整合位置
        /// 把查询的条件整合成"操作查询条件"
        /// </summary>
        string BuildQueryByPermTree(int userId,int folderId ,string queryJson,string searchType = "File");
        /// <summary>
        /// （新权限过滤）
        /// 整合位置
        /// 把查询的条件整合成"操作查询条件"
        /// 权限通过must条件过滤
        /// </summary>
        string BuildQueryPermByMust(int userId, int folderId, string queryJson, string searchType = "File");

        /// <summary>
        /// (新权限-剪切或者移动后，权限过滤处理)
        /// 整合位置
        /// 把查询的条件整合成"操作查询条件"
        /// 权限通过must条件过滤
        /// 通过拥有文档写权限的fileId集合过滤权限
        /// </summary>
        string BuildQueryPermTreeByInWriter(int userId,string folderIds, string queryJson);
        #endregion

        /// <summary>
        /// 获取目录的子孙节点中无权限的目录集合
        /// </summary>
        List<int> GetCannotDispalyFolderIds(int userId, int folderId);
    }
}
