using MelvoZa.Api.Conversion;
using MelvoZa.Conversion;
using MelvoZa.Document;
using MelvoZa.FDFS;
using MelvoZa.Storage;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelvoZa.Services
{
    /// <summary>
    /// 文档转换服务接口
    /// </summary>
    public interface IConversionManagement : IBaseManagement
	{
        /// <summary>
        /// 获取文档转换器配置信息
        /// </summary>
        /// <returns>文档转换器配置信息</returns>
        [Obsolete("replaced by method GetConfigurations.")]
        Configurations GetConfigurations();
        /// <summary>
        /// 保存文档转换器配置信息
        /// </summary>
        /// <param name="configurations">文档转换器配置信息</param>
        int SaveConfigurations(Configurations configurations);

        /// <summary>
        /// 获取转换配置信息获取所属组织ID
        /// </summary>
        /// <param name="regionId">区域ID</param>        
        int GetConversionAreaId(int regionId);
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        Configurations Configurations();

        /// <summary>
        /// 从文件读取文件转换策略配置
        /// </summary>
        /// <returns></returns>
        StrategyConfig ConversionStrategyConfig();

        /// <summary>
        /// 根据文件后缀扩展名，文件大小及所在路径从文件中获取支持策略
        /// </summary>
        /// <param name="extName">文件扩展名</param>
        /// <param name="fileSize">文件大小</param>
        /// <param name="folderPath">组织机构知名路径</param>
        /// <param name="isCheckCronTime">是否检查时间有效性</param>
        /// <returns></returns>
        bool ConversionStrategyConfigExistRule(string extName, long fileSize, string folderPath, bool isCheckCronTime = false);
        /// <summary>
        /// 保存文件转换配置信息
        /// </summary>
        /// <param name="config">配置信息</param>
        /// <returns></returns>
        int SaveConversionStrategyConfig(StrategyConfig config);

        /// <summary>
        /// 添加文件转换失败反馈信息
        /// </summary>
        /// <param name="token">访问令牌</param>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="changeConverter">需要切换的转换器</param>
        /// <param name="lastReportType">最后反馈状态</param>
        /// <param name="lastReportRemark">最后反馈内容</param>
        /// <returns></returns>
        int AddFileConvertionReport(string token, int fileVerId, string changeConverter, int lastReportType, string lastReportRemark);

        /// <summary>
        /// 获取设备更类型配置的配置项
        /// </summary>
        /// <param name="token"></param>
        /// <param name="type"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        int GetConfigItem(string token, string type, out ConverterItem config);

        /// <summary>
        /// Overload of GetConfigItem without an access token; the type string selects which
        /// converter's configuration item is returned through config.
        /// </summary>
        int GetConfigItem(string type, out ConverterItem config);

        /// <summary>
        /// Returns the converter item for the given type through includeItem; enabled, appEnabled
        /// and h5Enabled are passed separately for the general, app and H5 sides, and supportExts
        /// is a list of extensions.
        /// </summary>
        int GetIncludeItem(string token, string type,string supportExts, bool enabled, bool appEnabled, bool h5Enabled, out ConverterItem includeItem);

        /// <summary>
        /// 获取文件转换反馈类型列表
        /// </summary>
        /// <param name="conversionreportList"></param>
        /// <returns></returns>
        int GetFileConversionReportTypeList(out List<IEDoc2FileConversionReportType> conversionreportList);

        /// <summary>
        /// Takes the same parameters as GetFileConversionList2 and returns the same out values: the
        /// total match count in totalCount and one page of rows in conversionList. The two are
        /// separate members, so a caller picks one by name.
        /// </summary>
        int GetFileConversionList(int regionId, string fileExtName, string fileName, List<ConversionState> conversionStates, int pageSize, int pageNum, bool sortDesc, out int totalCount, out List<IEDoc2FileConversion> conversionList);
        /// <summary>
        /// 获取文件转换列表
        /// </summary>
        /// <param name="regionId">区域ID</param>
        /// <param name="fileExtName">文件扩展名（支持多个，英文逗号分隔）</param>
        /// <param name="fileName">文件名</param>
        /// <param name="conversionStates">转换状态</param>
        /// <param name="pageSize">页码</param>
        /// <param name="pageNum">页数</param>
        /// <param name="sortDesc">按时间降序</param>
        /// <param name="totalCount">查询条件内返回结果记录总数</param>
        /// <param name="conversionList">转换列表</param>
        /// <returns></returns>
        int GetFileConversionList2(int regionId, string fileExtName, string fileName, List<ConversionState> conversionStates, int pageSize, int pageNum, bool sortDesc, out int totalCount, out List<IEDoc2FileConversion> conversionList);

        /// <summary>
        /// 获取文件转换反馈记录表
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="fileExtName">文件后缀名</param>
        /// <param name="fileConverType">文件转化类型</param>
        /// <param name="fileConverState">文件转化状态</param>
        /// <param name="reportRemark">反馈内容</param>
        /// <param name="sortDesc">是否按时间降序</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="pageNum">页数</param>
        /// <param name="totalCount">返回结果记录总数</param>
        /// <param name="conversionList">返回结果</param>
        /// <returns></returns>
        int GetFileConversionReportList(string fileName, string fileExtName, string fileConverType, string fileConverState, string reportRemark, int pageSize, int pageNum, bool sortDesc, string reportSeate, out int totalCount, out List<IEDoc2FileConvertionReport> conversionList);

        /// <summary>
        /// 获取文件转换反馈详细信息表
        /// </summary>
        /// <param name="fielVerId">反馈文件信息</param>
        /// <returns></returns>
        string GetFileConversionReportDetailList(string fielVerId);

        /// <summary>
        /// 更新文件转换反馈记录表
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <returns></returns>
        int UpdateFileConversionReport(string fileVerId);

        /// <summary>
        /// Overload of DeleteFileConversionReport that also takes an access token; fileVerId is
        /// passed as a string here, as in the tokenless overload.
        /// </summary>
        int DeleteFileConversionReport(string token,string fileVerId);

        /// <summary>
        /// 删除文件转换反馈记录表
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <returns></returns>
        int DeleteFileConversionReport(string fileVerId);

        /// <summary>
        /// 获取文件转换反馈详细信息表
        /// </summary>
        /// <param name="fielVerId">筛选条件：文件版本ID</param>
        /// <param name="conversionReportDetailList">返回结果</param>
        /// <returns></returns>
        string GetFileConversionReportDetail(string fielVerId, out List<IEDoc2FileConvertionReportDetail> conversionReportDetailList);


        /// <summary>
        /// 更新文档转换状态
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="convState">转换状态</param>
        /// <param name="browserPlatform">用户平台</param>
        /// <returns></returns>
        int UpdateFileConversionState(int fileVerId, int convState, int browserPlatform);

        /// <summary>
        /// P2P跳转至文档服务器执行转换
        /// </summary>
        /// <param name="fileVerId">文件版本Id</param>
        /// <param name="browserPlatform">用户平台</param>
        /// <returns></returns>
        int JumpFileConversion(int fileVerId, int browserPlatform);

        /// <summary>
        /// 修改文档转换状态
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="convState">转换状态</param>
        /// <param name="convType">转换类型</param>
        /// <param name="browserPlatform">用户平台</param>
        /// <returns></returns>
        int ResetFileConversion(int fileVerId, int convState, string convType, int browserPlatform);

        /// <summary>
        /// 获取文档转换进度
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="browserPlatform">用户平台</param>
        /// <param name="convStatus">转换进度 对应ConversionState视图中不同ConvType下的ConvState</param>
        /// <returns></returns>
        int GetConvertStatus(int fileVerId, int browserPlatform, out int convStatus);

        /// <summary>
        /// 删除文件转换信息
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <returns></returns>
        int DeleteFileConversion(int fileVerId);
        /// <summary>
        /// Takes the same file version ID as DeleteFileConversion, but is a separate member that
        /// works on the thumbnail task rather than the preview conversion record.
        /// </summary>
        int DeleteThumbnailtask(int fileVerId);
        /// <summary>
        /// 获取预览缩略图数据
        /// </summary>
        /// <param name="token"></param>
        /// <param name="curToken"></param>
        /// <param name="fileId"></param>
        /// <param name="fileVerId"></param>
        /// <param name="requiredPermission"></param>
        /// <param name="leftSize"></param>
        /// <param name="rightSize"></param>
        /// <param name="IsPublish"></param>
        /// <param name="PublishCode"></param>
        /// <param name="ShareCode"></param>
        /// <param name="SharePerm"></param>
        /// <param name="imageIdList"></param>
        /// <param name="imageFileVerIdList"></param>
        /// <param name="imageNameList"></param>
        /// <param name="thumbnailData"></param>
        /// <param name="previewData"></param>
        /// <param name="isIncludeCurFile">是否包含当前文件显示缩略图,默认false</param>
        void GetPreviewAndThumbailData(string token, string curToken, int fileId, int fileVerId, int requiredPermission, int leftSize, int rightSize, bool IsPublish, string PublishCode, int ShareCode, int SharePerm, int browserPlatform, out List<int> imageIdList, out List<int> imageFileVerIdList, out List<string> imageNameList, out List<string> thumbnailData, out List<string> previewData, bool isIncludeCurFile = false);
        /// <summary>
        /// Takes a directory path rather than a file version ID, so it works on a directory that
        /// holds preview files.
        /// </summary>
        int ChangePreviewOfficeHtm(string dirPath);

        /// <summary>
        /// 获取文件转换状态数量集合
        /// </summary>
        /// <param name="conversionStates">转换状态</param>
        /// <returns></returns>
        int GetConversionCountGroupByState(List<ConversionState> conversionStates, out Dictionary<ConversionState, int> conversionCounts);

        /// <summary>
        /// Thumbnail counterpart of GetConversionCountGroupByState; it takes no state filter and
        /// returns the counts per ConversionState through dictConversionCounts.
        /// </summary>
        int GetThumbnailConvCountGroupByState(out Dictionary<ConversionState, int> dictConversionCounts);


        /// <summary>
        /// 获取所有转换器内核
        /// </summary>
        /// <param name="token">TOKEN</param>
        /// <returns>转换器内核列表</returns>
        List<IEDoc2FileConversionCore> GetAllConversionCore(string token);

        /// <summary>
        /// 自动创建内核配置
        /// </summary>
        /// <param name="token">TOKEN</param>
        /// <param name="regionCfg">执行内核集合</param>
        /// <returns></returns>
        int AutoConfigConversionCore(string token, List<Dictionary<string, int>> regionCfg);

        /// <summary>
        /// 获取文件转换核心
        /// </summary>
        /// <param name="fileExtName">文件名扩展名</param>
        /// <returns></returns>
        int CheckEnabledMutilCore(string fileExtName);

        /// <summary>
        /// 获取文件转换(依据浏览器平台)
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="browserPlatform"></param>
        /// <returns></returns>
        IEDoc2FileConversion GetFileConversion(int fileId, int fileVerId, int browserPlatform);

        /// <summary>
        /// 获取文件转换
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <returns></returns>
        List<IEDoc2FileConversion> GetAllPlatformFileConversions(int fileId, int fileVerId);

        /// <summary>
        /// 获得某个转化文件的信息
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        IEDoc2FileConversionItem GetFileConversionItem(int fileVerId, int pageIndex);

        /// <summary>
        /// 更新文件转换
        /// </summary>
        /// <param name="conversion">文件转换信息</param>
        /// <param name="isPreview">是否预览查看</param>
        /// <returns></returns>
        int UpdateFileConversion(IEDoc2FileConversion conversion, bool isPreview = false);

        /// <summary>
        /// 添加文件转换
        /// </summary>
        /// <param name="addConversions">转换列表</param>
        /// <returns></returns>
        int AddFileConversions(List<IEDoc2FileConversion> addConversions);

        /// <summary>
        /// 更新文件转换项
        /// </summary>
        /// <param name="fileConversionItem">文件信息</param>
        /// <returns></returns>
        int UpdateFileConversionItem(IEDoc2FileConversionItem fileConversionItem);

        /// <summary>
        /// 添加缩略图抽取包转换任务
        /// </summary>
        /// <param name="regionId">区域ID</param>
        /// <param name="fileId">文件编号</param>
        /// <param name="fileVerId">文件版本号</param>
        /// <param name="fileExtName">文件扩展名</param>
        /// <param name="isFirst">是否优先执行</param>
        /// <returns></returns>
        int AddThumbnailAndExtractInfo(int regionId, int fileId, int fileVerId, string fileExtName, bool isFirst = false);

        /// <summary>
        /// 重新添加缩略图转换任务
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="fileId"></param>
        /// <param name="fileVerId"></param>
        /// <param name="fileExtName"></param>
        /// <returns></returns>
        int ReAddThumbnailTask(int regionId, int fileId, int fileVerId, string fileExtName);
        /// <summary>
        /// Takes no parameters and returns a plain bool rather than the int status code that most
        /// members of this interface return.
        /// </summary>
        bool CheckRun();

        /// <summary>
        /// fill priroro2ConverterList when prepare for home preview
        /// </summary>
        /// <param name="paramInfo"></param>
        /// <param name="file"></param>
        /// <param name="fileVer"></param>
        /// <param name="converterItemsout"></param>
        /// <param name="allConverterList"></param>
        /// <param name="atFileVer"></param>
        /// <param name="conversion"></param>
        /// <param name="previewByFileId"></param>
        /// <param name="isViewDraft"></param>
        /// <returns></returns>
        int FillPriroRo2ConverterList(PreviewParamInfo paramInfo, out IEDoc2File file, out IEDoc2FileVer fileVer, out List<ConverterItem> converterItemsout, out List<ConverterItem> allConverterList, out IEDoc2FileVer atFileVer, out IEDoc2FileConversion conversion, out bool previewByFileId, out bool isViewDraft);

        /// <summary>
        /// 获取当前正在预览文件的fileVersionID   用来阅读文档服务器，使当前草稿文件在下一次修改签出时会自动清除所有预览文件
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="file">文件</param>
        /// <param name="fileVer">文件版本</param>
        /// <returns></returns>
        int GetCurPreviewFileVer(string token, IEDoc2File file, out IEDoc2FileVer fileVer);

        /// <summary>
        /// Looks up stored conversion output by content MD5 within a region, conversion type and
        /// browser platform. Files with the same MD5 can therefore be matched to output that
        /// already exists. The results come back through the storage infos, the conversion record
        /// and the file version GUID infos.
        /// </summary>
        int GetConversionFileStorageInfoByVerId(int regionId, string fileMd5, string convType, int browserPlatform, out IList<PriroRo2FileStorageInfo> priroro2FileStorageInfoList, out IEDoc2FileConversion priroro2FileConversion, out IList<FileVerConversionGuidInfo> fileVerConversionGuidInfos);

        /// <summary>
        /// Thumbnail counterpart of GetConversionFileStorageInfoByVerId. It takes no browser
        /// platform, and it returns a ThumbnailTask in place of a conversion record.
        /// </summary>
        int GetThumConversionFileStorageInfo(int regionId, string fileMd5, string convType, out IList<PriroRo2FileStorageInfo> priroro2FileStorageInfoList, out ThumbnailTask thumbnailTask, out IList<FileVerConversionGuidInfo> fileVerConversionGuidInfos);

        /// <summary>
        /// Returns every conversion record that matches the MD5 in the region and conversion type,
        /// so more than one record can come back for the same content.
        /// </summary>
        int GetFileConversionByMD5(int regionId, string fileMd5, string convType, out IList<IEDoc2FileConversion> priroro2FileConversions);

        /// <summary>
        /// Thumbnail counterpart of GetFileConversionByMD5; it returns every matching thumbnail
        /// task.
        /// </summary>
        int GetThumbnailTaskByMD5(int regionId, string fileMd5, string convType, out IList<ThumbnailTask> thumbnailTasks);

        #region API来源

        /// <summary>
        /// 获取文档转换配置
        /// </summary>
        /// <returns></returns>
        Configurations GetConvertersConfig();

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        int SaveConfigurationsToDB(Configurations configurations);

        /// <summary>
        /// 修改转换器属性
        /// </summary>
        /// <param name="token">token</param>
        /// <param name="type">转换器类型</param>
        /// <param name="enabled">是否启用转换器</param>
        /// <param name="appEnabled">是否启用app端转换器</param>
        /// <param name="h5Enabled">是否启用h5端转换器</param>
        /// <param name="supportExts">支持的后缀名</param>
        /// <param name="enabledThumbnail">是否启用缩略图</param>
        /// <param name="onlineEditing">是否在线编辑</param>
        /// <param name="collaborativeEditing">是否协同编辑</param>
        /// <param name="extraAttrs">额外的属性（外部模块自定义的数据）</param>
        /// <returns>0表示成功</returns>
        int EditConvertersAttributes(string token, string type, bool enabled, bool appEnabled, bool h5Enabled, string supportExts, bool enabledThumbnail, bool onlineEditing, bool collaborativeEditing,int configId, params ExtraAttribute[] extraAttrs);

        /// <summary>
        /// Gets the converters strategy.
        /// </summary>
        /// <returns></returns>
        StrategyConfig GetConvertersStrategy();

        /// <summary>
        /// 添加转换策略
        /// </summary>
        /// <param name="token">操作者令牌</param>
        /// <param name="rule">添加的规则</param>
        /// <returns></returns>
        int AddConversionStrategyConfig(string token, StrategyRule rule);

        /// <summary>
        /// 删除转换策略
        /// </summary>
        /// <param name="token">操作者令牌</param>
        /// <param name="strategyId">策略标识</param>
        /// <returns></returns>
        int DeleteConversionStrategyConfig(string token, int strategyId);

        /// <summary>
        /// 修改转换策略
        /// </summary>
        /// <param name="token">操作者令牌</param>
        /// <param name="rule">更改的策略规则</param>
        /// <returns></returns>
        int EditConversionStrategyConfig(string token, StrategyRule rule);

        /// <summary>
        /// 获取预览模式配置
        /// </summary>
        /// <returns></returns>
        List<PreviewSetting> GetPreviewSetting();

        /// <summary>
        /// 编辑预览设置
        /// </summary>
        /// <param name="setting">编辑的预览设置</param>
        /// <returns></returns>
        int EditPreviewSetting(PreviewSetting setting, string token = "");

        /// <summary>
        /// 设置被动转换模式
        /// </summary>
        /// <param name="enabledPassiveConvert"></param>
        /// <returns></returns>
        int SetConversionConfig(bool enabledPassiveConvert);

        /// <summary>
        /// 新增缩略任务
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        int AddThumbnailTask(ThumbnailTask task);
        /// <summary>
        /// Takes the extension separately from the task, unlike AddThumbnailTask which takes only
        /// the task.
        /// </summary>
        int CheckAddThumbnailTask(string extName, ThumbnailTask task);

        /// <summary>
        /// 查询所有未转换的文件
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="topNumber">查询数量</param>
        /// <param name="isMainThread">是否服务主备线程转换</param>
        /// <param name="conv_ip">服务器IP</param>
        /// <param name="reedType">转换类型</param>
        /// <returns></returns>
        int ReadNeedConvertList(int regionId, int topNumber, bool isMainThread, string conv_ip, int reedType, out List<FileConversionInfo> convlist);

        /// <summary>
        /// 按ID获取文件转换列表
        /// </summary>
        /// <param name="regionId">区域ID</param>
        /// <param name="fileVerId">文件版本号</param>
        /// <returns></returns>
        int ReadConversionByFileVerid(int regionId, int fileVerId, out List<FileConversionInfo> convlist);

        /// <summary>
        /// 读取文件转换列表
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="topNum"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        int SelectFileConversionList(int regionId, int topNum, int state, out List<FileConversionInfo> convlist);

        /// <summary>
        /// 按服务器IP获取异步转换服务器信息
        /// </summary>
        /// <param name="server_ip">服务器IP</param>
        /// <param name="serverType">服务器类型</param>
        /// <returns></returns>
        int GetRegionConvServerByServerIP(string server_ip, string serverType, out RegionConvServerInfo regioninfo);

        /// <summary>
        /// 获取异步转换服务器列表
        /// </summary>
        /// <param name="regionId">区域ID</param>
        /// <param name="server_status">状态</param>
        /// <param name="serverType">服务器类型</param>
        /// <param name="server_enable">启用状态</param>
        /// <returns></returns>
        int GetRegionConvServerList(int regionId, string serverType, int server_enable, int server_status, out List<RegionConvServerInfo> regionlist);

        /// <summary>
        /// Takes a DateTime cutoff in place of a region and status filter. It is a separate query
        /// from GetRegionConvServerList.
        /// </summary>
        int GetErrorRegionConvServerList(DateTime dateTime, string serverType, int server_enable, out List<RegionConvServerInfo> regionlist);

        /// <summary>
        /// 更新异步转换服务器时间
        /// </summary>
        /// <param name="server_actionTime">操作时间</param>
        /// <param name="server_id">ID</param>
        /// <returns></returns>
        int UpdateRegionConvServerActionTime(DateTime server_actionTime, int server_id);

        /// <summary>
        /// 添加异步转换服务器
        /// </summary>
        /// <param name="entity">异步转换服务器信息</param>
        /// <returns></returns>
        int AddRegionConvServer(RegionConvServerInfo entity);

        /// <summary>
        /// 按照版本号查询文档转换明细
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <returns></returns>
        int GetConversionItemInfoListByFileVerId(int fileVerId, out List<FileConversionItemInfo> itemlist);

        /// <summary>
        /// 按照版本信息删除文档转换任务
        /// </summary>
        /// <param name="fileVerId">文件版本</param>
        /// <returns></returns>
        int DeleteConversionItemListByFileVerId(int fileVerId);

        /// <summary>
        /// 更新文档转换任务
        /// </summary>
        /// <param name="info">文档信息</param>
        /// <returns></returns>
        int UpdateFileConversion(FileConversionInfo info);

        /// <summary>
        /// 逐页保存文件转换信息
        /// </summary>
        /// <param name="info">转换信息</param>
        /// <returns></returns>
        int SaveFileConversionItemByPage(FileConversionItemInfo info);

        /// <summary>
        /// 根据文件ID查询文件缩略图
        /// </summary>
        /// <param name="instanceId">实例ID</param>
        /// <param name="fileId">文件编号</param>
        /// <returns></returns>
        int IsExistsFileThumbnailByFileId(int instanceId, int fileId, out bool isExists);

        /// <summary>
        /// 新增文件缩略图
        /// </summary>
        /// <param name="fileThumbnailInfo">文件缩略图信息</param>
        /// <returns></returns>
        int InsertFileThumbnail(FileThumbnailInfo fileThumbnailInfo);

        /// <summary>
        /// 修改文件缩略图
        /// </summary>
        /// <param name="instanceId">实例ID</param>
        /// <param name="fileId">文件编号</param>
        /// <param name="fileThumbnailInfo">文件信息</param>
        /// <returns></returns>
        int UpdateFileThumbnailByFileId(int instanceId, int fileId, FileThumbnailInfo fileThumbnailInfo);

        /// <summary>
        /// 根据文件ID查询文件缩略图
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="fileId"></param>
        /// <param name="thumbnailInfo"></param>
        /// <returns></returns>
        int GetFileThumbnailByFileId(int instanceId, int fileId, out FileThumbnailInfo thumbnailInfo);

        /// <summary>
        /// 按照文件ID删除文件缩略图
        /// </summary>
        /// <param name="instanceId">实例ID</param>
        /// <param name="fileId">文件编号</param>
        /// <returns></returns>
        int DeleteFileThumbnailByFileId(int instanceId, int fileId);

        /// <summary>
        /// 根据文件获取月度存储区信息
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="fileStorageInfo"></param>
        /// <returns></returns>
        int GetFileStorageInfoByFileName(string filename, out FileStorageInfo fileStorageInfo);

        /// <summary>
        /// Resolves the region ID that owns a file version; the result comes back through regionId
        /// and the int return is the status code.
        /// </summary>
        int GetFileRegionIdByFileVerId(int fileVerId, out int regionId);

        /// <summary>
        /// 重置出错转换请求
        /// </summary>
        /// <returns></returns>
        int UpdateErrorFileConversion(string server_ip);

        /// <summary>
        /// 重置未知状态错误
        /// </summary>
        /// <returns></returns>
        int ResetUnknownErrorFileConversion();

        /// <summary>
        /// Takes a conversion timeout value as its only input, unlike
        /// ResetUnknownErrorFileConversion which takes none.
        /// </summary>
        int UpdateUnknownErrorFileConversion(int convtimeout);

        /// <summary>
        /// 按区域查询转换缩略图任务列表
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="topNum"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        int ReadNeedThumbnailTask(int regionId, int topNum, out List<ThumbnailTask> list);

        /// <summary>
        /// 按照区域、 文件版本号查询缩略图生产任务
        /// </summary>
        /// <param name="regionId">区域ID</param>
        /// <param name="fileVerId">文件版本号</param>
        /// <returns></returns>
        int ReadThumbnailTaskByFileVerid(int regionId, int fileVerId, out ThumbnailTask task);

        /// <summary>
        /// Same lookup as ReadThumbnailTaskByFileVerid but keyed by file ID; it returns a single
        /// task.
        /// </summary>
        int ReadThumbnailTaskByFileId(int regionId, int fileId, out ThumbnailTask task);

        /// <summary>
        /// 修改转换状态
        /// </summary>
        /// <param name="taskId">任务ID</param>
        /// <param name="status">状态：-3-重复处理中 -2-处理失败 -1-未处理 0-处理中 1-处理成功</param>
        /// <returns></returns>
        int UpdateThumbnailTaskStatus(int taskId, int status);

        /// <summary>
        /// 更新缩略图任务状态
        /// </summary>
        /// <param name="taskId">任务编号</param>
        /// <param name="status">任务状态</param>
        /// <param name="endTime">任务完成时间</param>
        /// <param name="error">失败后的错误信息</param>
        /// <returns></returns>
        int UpdateThumbnailTaskComplete(int taskId, int status, DateTime endTime, string error);

        /// <summary>
        /// Same fields as UpdateThumbnailTaskComplete, but the task is found by file version ID
        /// rather than task ID.
        /// </summary>
        int UpdateThumbnailTaskCompleteByFileVerId(int fileVerId, int status, DateTime endTime, string error);

        /// <summary>
        /// Looks up a thumbnail task by both file ID and file version ID, without a region ID.
        /// </summary>
        int GetThumbnailTaskByFileIdFileVerId(int fileId, int fileVerId, out ThumbnailTask task);

        /// <summary>
        /// 解压缩压缩包文件
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileVerId"></param>
        /// <param name="key"></param>
        /// <param name="fileKey"></param>
        /// <param name="folderkey"></param>
        /// <param name="fileName"></param>
        /// <param name="password"></param>
        /// <param name="regionId"></param>
        /// <param name="previewFileId">返回压缩文件转换后的文件编号</param>
        /// <returns></returns>
        int ExtractCompressedFile(int fileId, int fileVerId, string key, string fileKey, string folderkey, string fileName, string password, int regionId, out int previewFileId);

        /// <summary>
        /// 添加转换器替换预览域名
        /// </summary>
        /// <param name="previewUrlInfo">转换器替换预览域名</param>
        /// <returns></returns>
        int AddPreviewUrlInfo(ConverterRegionPreviewUrl previewUrlInfo);

        /// <summary>
        /// Batch form of AddPreviewUrlInfo that takes a list of ConverterRegionPreviewUrl entries
        /// in one call.
        /// </summary>
        int AddPreviewUrls(List<ConverterRegionPreviewUrl> previewUrlList);

        /// <summary>
        /// 按照转化器配置项删除转换器替换预览域名
        /// </summary>
        /// <param name="configId">转化器配置项</param>
        /// <returns></returns>
        int DeletePreviewUrlsByConfigId(int configId);

        /// <summary>
        /// 获取转换器域名替换
        /// </summary>
        /// <param name="configId">转化器配置项</param>
        /// <returns></returns>
        List<ConverterRegionPreviewUrl> GetPreviewUrlListByParams(int configId, int regionId);

        /// <summary>
        /// 按照转化器配置项获取转换器域名替换
        /// </summary>
        /// <param name="configId"></param>
        /// <returns></returns>
        List<ConverterRegionPreviewUrl> GetPreviewUrlListByConfigId(int configId);
        /// <summary>
        /// Returns the extension names as one string rather than a list.
        /// </summary>
        string GetNotConvertExtNames();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        void UpdateHide();
        (string url, string urlType) GetCalcOnlineEditingUrl(int fileId, int configId, int regionId);
        /// <summary>
        /// Refreshes the online editing URL cache for one converter configuration.
        /// GetCalcOnlineEditingUrl takes the same configId.
        /// </summary>
        void UpdateOnlineEditingUrlCache(int configId);
        /// <summary>
        /// Async form of UpdateOnlineEditingUrlCache with the same configId parameter.
        /// </summary>
        Task UpdateOnlineEditingUrlCacheAsync(int configId);
        /// <summary>
        /// Resolves which version of the file the user edits online; the version comes back through
        /// fileVer and the int return is the status code.
        /// </summary>
        int GetOnlineEditingFileVer(int userId, IEDoc2File file, out IEDoc2FileVer fileVer);

		#endregion
	}
}
