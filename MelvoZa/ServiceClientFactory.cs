/*
 * Lazily builds and keeps one ServiceClient per remote service, all aimed at the same central
 * server address and port. Each Get method creates its client on first use from a fixed
 * service-name string and the current ServerIp and Port. It then calls TryGetApi with TryNum
 * attempts and returns the proxy, or default when every attempt fails. The clients stay in fields,
 * so later calls reuse the same client and its cached proxy. Address and port are captured when a
 * client is built, so changing ServerIp or Port later affects only clients not yet created.
 */
using MelvoZa.ClientSync;
using MelvoZa.MetaData;
using MelvoZa.Services;
using System;

namespace MelvoZa
{
    public class ServiceClientFactory
    {
        #region 服务地址

        private string OrgnizationManagementServiceName = "OrgnizationManagement";                 //中心服务管理器注册服务名称

        private string DocumentManagementServiceName = "DocumentManagement";                        //中心服务管理器注册服务名称

        private string PriroRo2UserManagementServiceName = "PriroRo2UserManagement";                      //中心服务管理器注册服务名称

        private string PriroRo2PositionManagementServiceName = "PriroRo2PositionManagement";              //中心服务管理器注册服务名称

        private string PriroRo2UserGroupManagementServiceName = "PriroRo2UserGroupManagement";            //中心服务管理器注册服务名称

        private string ConversionManagementServiceName = "ConversionManagement";                        //中心服务管理器注册服务名称

        private string PriroRo2DepartmentManagementServiceName = "PriroRo2DepartmentManagement";          //中心服务管理器注册服务名称

        private string AnnotationManagementServiceName = "AnnotationManagement";                    //中心服务管理器注册服务名称

        private string SystemManagementServiceName = "SystemManagement";                        //中心服务管理器注册服务名称

        private string ShareManagementServiceName = "ShareManagement";                        //中心服务管理器注册服务名称

        private string WatermarkManagementServiceName = "WatermarkManagement";                        //中心服务管理器注册服务名称

        private string PluginInstallLogManagementServiceName = "PluginInstallLogManagement";                        //中心服务管理器注册服务名称

        private string SearchManagementServiceName = "SearchManagement";                        //中心服务管理器注册服务名称

        /// <summary>
        /// The fields from here that lack the ServiceName suffix are still plain name strings.
        /// GetRegionManagement, GetStorageManagement and the storage server, directory and area
        /// getters pass them on.
        /// </summary>
        private string RegionManagement = "RegionManagement";                        //中心服务管理器注册服务名称       

        private string StorageManagement = "StorageManagement";                        //中心服务管理器注册服务名称       

        private string PriroRo2StorageServerManagement = "PriroRo2StorageServerManagement";                        //中心服务管理器注册服务名称       

        private string PriroRo2StorageDirectoryManagement = "PriroRo2StorageDirectoryManagement";                        //中心服务管理器注册服务名称      

        private string PriroRo2StorageAreaManagement = "PriroRo2StorageAreaManagement";                        //中心服务管理器注册服务名称      

        private string PriroRo2StorageAreaConfigManagement = "PriroRo2StorageAreaConfigManagement";                        //中心服务管理器注册服务名称 
 
        private string PriroRo2OCRRegionManagement = "PriroRo2OCRRegionManagement";                        //中心服务管理器注册服务名称 

        private string PriroRo2OCRTaskManagement = "PriroRo2OCRTaskManagement";                        //中心服务管理器注册服务名称

        private string PriroRo2OCRTypeManagement = "PriroRo2OCRTypeManagement";                        //中心服务管理器注册服务名称

        private string PriroRo2OCRResultManagement = "PriroRo2OCRTypeManagement";                        //中心服务管理器注册服务名称

        private string PriroRo2FolderManagementServiceName = "PriroRo2FolderManagement";//文件目录操作服务注册名称

        private string FileAgent = "FileAgent";

        private string EDco2FolderManagementServiceName = "EDco2FolderManagement";//文件目录操作服务注册名称

        private string PriroRo2MetaTypeManagementServiceName = "PriroRo2MetaTypeManagement";//元数据类型服务注册名称

        private string PriroRo2MetaAttrManagementServiceName = "PriroRo2MetaAttrManagement";//元数据属性服务注册名称

        private string FaxManagementServiceName = "FaxManagement";

        private string PermissionManagementServiceName = "PermissionManagement";//权限服务

        private string ContentAnalyzerManagementServiceName = "ContentAnalyzerManagement";//内容安全服务

        private string CustomEventManagementServiceName = "CustomEventManagement";//自建事件服务

        private string MailArchiveManagementServiceName = "MailArchiveManagement";//邮件归档服务

        private string MessageManagementServiceName = "MessageManagement";//消息服务

        private string StatisticsManagementServiceName = "StatisticsManagement";//统计分析服务

        private string OCRManagementServiceName = "OCRManagement";//智能录入服务

        private string WorkFlowManagementServiceName = "WorkFlowManagement";//工作流服务

        private string SecurityManagementServiceName = "SecurityManagement";//安全中心服务

        private string MailManagementServiceName = "MailManagement";//邮件服务

        private string MetaDataManagementServiceName = "MetaDataManagement";//内容索引管理服务

        private string LogManagementServiceName = "LogManagement";//日志管理服务

        private string ClientSyncManagementServiceName = "ClientSyncManagement";//客户端同步服务

        private string ThemeStymanagementServiceName = "ThemeStymanagement";//文件主题服务

        private string PriroRo2MetaDataManagementServiceName = "PriroRo2MetaDataManagement";//元数据服务

        private string TeamManagementServiceName = "TeamManagement";//团队服务

        private string RuleManagementServiceName = "RuleManagement";//文件业务规则管理服务

        private string FDFSManagementServiceName = "FDFSManagement";//文件上传服务

        private string PriroRo2FileManagementServiceName = "PriroRo2FileManagement";//文件操作服务

        private string PriroRo2FileVerManagementServiceName = "PriroRo2FileVerManagement";//文件操作版本服务

        #endregion 服务地址

        /// <summary>
        /// 中心服务器所在ip地址
        /// </summary>
        private string _serverIp;
        /// <summary>
        /// 中心服务器所在ip地址
        /// </summary>
        public string ServerIp
        {
            get
            {
                if (string.IsNullOrEmpty(_serverIp))
                {
                    // An unset or empty value is replaced by the loopback address and written
                    // back, so later reads skip the check. Setting null or "" again brings the
                    // default back on the next read.
                    _serverIp = "127.0.0.1";
                }
                return _serverIp;
            }
            set { _serverIp = value; }
        }

        /// <summary>
        /// 中心服务器tcp监听的端口
        /// </summary>
        private int _port;
        /// <summary>
        /// 中心服务器tcp监听的端口
        /// </summary>
        public int Port
        {
            get
            {
                if (_port <= 0)
                {
                    // Zero or negative falls back to 6260 and is stored. Example: Port = -1, then
                    // reading Port gives 6260.
                    _port = 6260;
                }
                return _port;
            }
            set { _port = value; }
        }


        private int _tryNum;
        /// <summary>
        /// 尝试连接webService的次数
        /// </summary>
        public int TryNum
        {
            get
            {
                if (_tryNum <= 0)
                {
                    // Zero or negative means 3 attempts. TryNum = 1 gives a single attempt,
                    // followed by one SleepValue pause (3 s by default) if it fails.
                    _tryNum = 3;
                }
                return _tryNum;
            }
            set
            {
                _tryNum = value;
            }
        }


        /// <summary>
        /// Out target shared by every Get method. TryGetApi resets it to null at the start, so it
        /// reflects only the most recent call, whichever service that was.
        /// </summary>
        private Exception ex;



        /// <summary>
        /// Each client field starts null and is assigned only inside its Get method's null check.
        /// It is never replaced after that, so it keeps the ServerIp and Port that were in effect
        /// on the first call.
        /// </summary>
        private ServiceClient<MelvoZa.Services.IRegionManagement> _regionServiceClient;


        private ServiceClient<MelvoZa.Services.IStorageManagement> _storageServiceClient;


        private ServiceClient<IEDoc2FileManagement> _priroro2FileManagementServiceClient;


        private ServiceClient<IEDoc2FileVerManagement> _priroro2FileVerManagementServiceClient;


        private ServiceClient<MelvoZa.Services.IEDoc2StorageServerManagement> _priroro2StorageServerClient;


        private ServiceClient<MelvoZa.Services.IEDoc2StorageDirectoryManagement> _priroro2StorageDirectoryClient;


        private ServiceClient<MelvoZa.Services.IEDoc2StorageAreaManagement> _priroro2StorageAreaClient;

        private ServiceClient<MelvoZa.Services.IOrgnizationManagement> _organizationServiceClient;

        private ServiceClient<MelvoZa.Services.IDocumentManagement> _documentManagementClient;

        private ServiceClient<MelvoZa.Services.IConversionManagement> _conversionManagementClient;

        /// <summary>
        /// 插件客户端连接
        /// </summary>
        private ServiceClient<MelvoZa.Services.IPluginInstallLogManagement> _pluginInstallLogManagementClient;

        /// <summary>
        /// 加载批注信息
        /// </summary>
        private ServiceClient<MelvoZa.Services.IAnnotationManagement> _annotationManagementClient;

        private ServiceClient<MelvoZa.Services.IWatermarkManagement> _watermarkManagementClient;

        private ServiceClient<MelvoZa.Services.ISystemManagement> _systemManagementClient;

        private ServiceClient<MelvoZa.Services.IShareManagement> _shareManagementClient;

        private ServiceClient<MelvoZa.Services.ISearchManagement> _searchManagementClient;

        private ServiceClient<MelvoZa.Services.IEDoc2FolderManagement> _folderManagementServiceClient;

        private ServiceClient<MelvoZa.Services.IEDoc2MetaTypeManagement> _priroRo2MetaTypeManagementServiceClient;

        private ServiceClient<MelvoZa.Services.IEDoc2MetaAttrManagement> _priroRo2MetaAttrManagementServiceClient;

        private ServiceClient<MelvoZa.Services.ILogManagement> _logManagementServiceClient;

        private ServiceClient<MelvoZa.Services.IMetaDataManagement> _metaDataManagement;

        private ServiceClient<IMailManagement> _mailManagement;

        private ServiceClient<MelvoZa.Services.ISecurityManagement> _securityManagement;

        private ServiceClient<MelvoZa.Services.IWorkFlowManagement> _workFlowManagement;

        private ServiceClient<MelvoZa.Services.IOCRManagement> _ocrManagement;

        private ServiceClient<MelvoZa.Services.IStatisticsManagement> _statisticsManagement;

        private ServiceClient<MelvoZa.Services.IMessageManagement> _messageManagement;

        private ServiceClient<MelvoZa.Services.IMailArchiveManagement> _mailArchiveManagement;

        private ServiceClient<MelvoZa.Services.ICustomEventManagement> _customEventManagement;

        private ServiceClient<MelvoZa.Services.IContentAnalyzerManagement> _contentAnalyzerManagement;

        private ServiceClient<MelvoZa.Services.IPermissionManagement> _permissionManagement;

        private ServiceClient<IClientSyncManagement> _clientSyncManagement;

        private ServiceClient<MelvoZa.Services.IThemeStymanagement> _themeStymanagement;

        private ServiceClient<IEDoc2MetaDataManagement> _priroro2MetaDataManagement;

        private ServiceClient<MelvoZa.Services.ITeamManagement> _teamManagement;

        private ServiceClient<MelvoZa.Services.IFDFSManagement> _fdfsManagement;

        private ServiceClient<MelvoZa.Services.IRuleManagement> _ruleManagement;
        /// <summary>
        /// With default TryNum 3 and SleepValue 3, a region service that keeps failing holds this
        /// call for three attempts with a 3 s pause after each. That is about 9 s plus connect time
        /// before null comes back.
        /// </summary>
        public IRegionManagement GetRegionManagement()
        {
            if (_regionServiceClient == null)
            {
                _regionServiceClient = new ServiceClient<IRegionManagement>(RegionManagement, ServerIp, Port);
            }
            return _regionServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// A null result means all TryNum attempts failed. The reason, if one was thrown, is kept
        /// only in the private ex field.
        /// </summary>
        public IStorageManagement GetStorageManagement()
        {
            if (_storageServiceClient == null)
            {
                _storageServiceClient = new ServiceClient<IStorageManagement>(StorageManagement, ServerIp, Port);
            }
            return _storageServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Once a proxy passes the check it stays cached in the client. Later calls cost one Ping
        /// instead of a new connection.
        /// </summary>
        public IEDoc2FileManagement GetPriroRo2FileManagement()
        {
            if (_priroro2FileManagementServiceClient == null)
            {
                _priroro2FileManagementServiceClient = new ServiceClient<IEDoc2FileManagement>(PriroRo2FileManagementServiceName, ServerIp, Port);
            }
            return _priroro2FileManagementServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The cached proxy is pinged on every call. A failed ping drops the cache, so the next
        /// attempt reconnects.
        /// </summary>
        public IEDoc2FileVerManagement GetPriroRo2FileVerManagement()
        {
            if (_priroro2FileVerManagementServiceClient == null)
            {
                _priroro2FileVerManagementServiceClient = new ServiceClient<IEDoc2FileVerManagement>(PriroRo2FileVerManagementServiceName, ServerIp, Port);
            }
            return _priroro2FileVerManagementServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// ServerIp is read here only while the client is null. Setting ServerIp after the first
        /// call leaves this client on the old host.
        /// </summary>
        public IEDoc2StorageServerManagement GetPriroRo2StorageServerManagement()
        {
            if (_priroro2StorageServerClient == null)
            {
                _priroro2StorageServerClient = new ServiceClient<IEDoc2StorageServerManagement>(PriroRo2StorageServerManagement, ServerIp, Port);
            }
            return _priroro2StorageServerClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Connection and ping exceptions are caught inside TryGetApi, so callers see them only as
        /// a null result.
        /// </summary>
        public IEDoc2StorageDirectoryManagement GetPriroRo2StorageDirectoryManagement()
        {
            if (_priroro2StorageDirectoryClient == null)
            {
                _priroro2StorageDirectoryClient = new ServiceClient<IEDoc2StorageDirectoryManagement>(PriroRo2StorageDirectoryManagement, ServerIp, Port);
            }
            return _priroro2StorageDirectoryClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The factory sets no ErrorFun, CheckFun or SleepValue, so this client keeps the Ping
        /// check, no error callback and 3 s pauses.
        /// </summary>
        public IEDoc2StorageAreaManagement GetPriroRo2StorageAreaManagement()
        {
            if (_priroro2StorageAreaClient == null)
            {
                _priroro2StorageAreaClient = new ServiceClient<IEDoc2StorageAreaManagement>(PriroRo2StorageAreaManagement, ServerIp, Port);
            }
            return _priroro2StorageAreaClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Uses OrgnizationManagementServiceName as the channel name in its spelling as it stands.
        /// The logged address and the channel must match that exact string.
        /// </summary>
        public IOrgnizationManagement GetOrgnizationManagement()
        {
            if (_organizationServiceClient == null)
            {
                _organizationServiceClient = new ServiceClient<IOrgnizationManagement>(OrgnizationManagementServiceName, ServerIp, Port);
            }
            return _organizationServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Each failed attempt logs the endpoint, the exception text and a line with the remaining
        /// count through WriteLog.
        /// </summary>
        public IDocumentManagement GetDocumentManagement()
        {
            if (_documentManagementClient == null)
            {
                _documentManagementClient = new ServiceClient<IDocumentManagement>(DocumentManagementServiceName, ServerIp, Port);
            }
            return _documentManagementClient.TryGetApi(TryNum, out ex);
        }

        public IConversionManagement GetConversionManagement()
        {
            if (_conversionManagementClient == null)
            {
                _conversionManagementClient = new ServiceClient<IConversionManagement>(ConversionManagementServiceName, ServerIp, Port);
            }
            return _conversionManagementClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// 获取插件客户端连接
        /// </summary>
        /// <returns>插件客户端连接</returns>
        public IPluginInstallLogManagement GetPluginInstallLogManagementClient()
        {
            // Returns the plugin install log proxy. It shares the TryNum limit and pause with all
            // other getters.
            if (_pluginInstallLogManagementClient == null)
            {
                _pluginInstallLogManagementClient = new ServiceClient<IPluginInstallLogManagement>(PluginInstallLogManagementServiceName, ServerIp, Port);
            }
            return _pluginInstallLogManagementClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// 获取批注服务连接
        /// </summary>
        /// <returns></returns>
        public IAnnotationManagement GetAnnotationManagement()
        {
            // The annotation client is created once. Every later call goes through TryGetApi
            // again, so each call pings the service.
            if (_annotationManagementClient == null)
            {
                _annotationManagementClient = new ServiceClient<IAnnotationManagement>(AnnotationManagementServiceName, ServerIp, Port);
            }
            return _annotationManagementClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Because ServiceClient's log lock is static per closed type, this watermark client's log
        /// writes are serialized only with other watermark clients.
        /// </summary>
        public IWatermarkManagement GetWatermarkManagement()
        {
            if (_watermarkManagementClient == null)
            {
                _watermarkManagementClient = new ServiceClient<IWatermarkManagement>(WatermarkManagementServiceName, ServerIp, Port);
            }
            return _watermarkManagementClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// 获取系统配置服务器连接
        /// </summary>
        /// <returns></returns>
        public ISystemManagement GetSystemManagement()
        {
            // Returns the system configuration proxy or null. Callers must check for null before
            // use.
            if (_systemManagementClient == null)
            {
                _systemManagementClient = new ServiceClient<ISystemManagement>(SystemManagementServiceName, ServerIp, Port);
            }
            return _systemManagementClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// 获取公共平台连接
        /// </summary>
        /// <returns></returns>
        public IShareManagement GetShareManagement()
        {
            // Writes its outcome into the shared ex field, overwriting whatever an earlier getter
            // left there.
            if (_shareManagementClient == null)
            {
                _shareManagementClient = new ServiceClient<IShareManagement>(ShareManagementServiceName, ServerIp, Port);
            }
            return _shareManagementClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// 获取搜索服务器连接
        /// </summary>
        /// <returns></returns>
        public ISearchManagement GetSearchManagement()
        {
            // Each call can block for TryNum times SleepValue seconds when the search service is
            // down.
            if (_searchManagementClient == null)
            {
                _searchManagementClient = new ServiceClient<ISearchManagement>(SearchManagementServiceName, ServerIp, Port);
            }
            return _searchManagementClient.TryGetApi(TryNum, out ex);
        }


        /// <summary>
        /// Names the folder client with PriroRo2FolderManagementServiceName and stores it in
        /// _folderManagementServiceClient.
        /// </summary>
        public IEDoc2FolderManagement GetPriroRo2FolderManagement()
        {
            if (_folderManagementServiceClient == null)
            {
                _folderManagementServiceClient = new ServiceClient<IEDoc2FolderManagement>(PriroRo2FolderManagementServiceName, ServerIp, Port);
            }
            return _folderManagementServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Public like the getters above. It returns the meta type proxy after the usual lazy
        /// creation and retry.
        /// </summary>
        public MelvoZa.Services.IEDoc2MetaTypeManagement GetPriroRo2MetaTypeManagement()
        {
            if (_priroRo2MetaTypeManagementServiceClient == null)
            {
                _priroRo2MetaTypeManagementServiceClient = new ServiceClient<IEDoc2MetaTypeManagement>(PriroRo2MetaTypeManagementServiceName, ServerIp, Port);
            }
            return _priroRo2MetaTypeManagementServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Internal from here on, so only code in the same assembly can call these getters.
        /// Creation and retry work the same way.
        /// </summary>
        internal IEDoc2MetaAttrManagement GetPriroRo2MetaAttrManagement()
        {
            if (_priroRo2MetaAttrManagementServiceClient == null)
            {
                _priroRo2MetaAttrManagementServiceClient = new ServiceClient<IEDoc2MetaAttrManagement>(PriroRo2MetaAttrManagementServiceName, ServerIp, Port);
            }
            return _priroRo2MetaAttrManagementServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The log service client is one more lazily built instance with its own cached proxy.
        /// </summary>
        internal ILogManagement GetLogManagement()
        {
            if (_logManagementServiceClient == null)
            {
                _logManagementServiceClient = new ServiceClient<ILogManagement>(LogManagementServiceName, ServerIp, Port);
            }
            return _logManagementServiceClient.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Uses the _metaDataManagement field, which is separate from _priroro2MetaDataManagement
        /// below. The two services keep independent cached proxies.
        /// </summary>
        internal IMetaDataManagement GetMetaDataManagement()
        {
            if (_metaDataManagement == null)
            {
                _metaDataManagement = new ServiceClient<IMetaDataManagement>(MetaDataManagementServiceName, ServerIp, Port);
            }
            return _metaDataManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The mail client's first call fixes its address. After that, only the cached proxy
        /// changes when failures clear it.
        /// </summary>
        internal IMailManagement GetMailManagement()
        {
            if (_mailManagement == null)
            {
                _mailManagement = new ServiceClient<IMailManagement>(MailManagementServiceName, ServerIp, Port);
            }
            return _mailManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Returns null once the attempts are used up. No exception reaches the caller from the
        /// connection step.
        /// </summary>
        internal ISecurityManagement GetSecurityManagement()
        {
            if (_securityManagement == null)
            {
                _securityManagement = new ServiceClient<ISecurityManagement>(SecurityManagementServiceName, ServerIp, Port);
            }
            return _securityManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Workflow proxy lookup. A successful call returns as soon as one attempt passes Ping,
        /// without further pauses.
        /// </summary>
        internal IWorkFlowManagement GetWorkFlowManagement()
        {
            if (_workFlowManagement == null)
            {
                _workFlowManagement = new ServiceClient<IWorkFlowManagement>(WorkFlowManagementServiceName, ServerIp, Port);
            }
            return _workFlowManagement.TryGetApi(TryNum, out ex);
        }
        /// <summary>
        /// The OCR client is named by OCRManagementServiceName. The PriroRo2OCR name strings above
        /// are separate from it.
        /// </summary>
        internal IOCRManagement GetOCRManagement()
        {
            if (_ocrManagement == null)
            {
                _ocrManagement = new ServiceClient<IOCRManagement>(OCRManagementServiceName, ServerIp, Port);
            }
            return _ocrManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Statistics proxy, created lazily and pinged on each call like the rest.
        /// </summary>
        internal IStatisticsManagement GetStatisticsManagement()
        {
            if (_statisticsManagement == null)
            {
                _statisticsManagement = new ServiceClient<IStatisticsManagement>(StatisticsManagementServiceName, ServerIp, Port);
            }
            return _statisticsManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// A message service that is down costs the caller the full retry time before null.
        /// </summary>
        internal IMessageManagement GetMessageManagement()
        {
            if (_messageManagement == null)
            {
                _messageManagement = new ServiceClient<IMessageManagement>(MessageManagementServiceName, ServerIp, Port);
            }
            return _messageManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The mail archive client is kept for the factory's lifetime once created.
        /// </summary>
        internal IMailArchiveManagement GetMailArchiveManagement()
        {
            if (_mailArchiveManagement == null)
            {
                _mailArchiveManagement = new ServiceClient<IMailArchiveManagement>(MailArchiveManagementServiceName, ServerIp, Port);
            }
            return _mailArchiveManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Custom event proxy, with the same TryNum and shared ex behaviour.
        /// </summary>
        internal ICustomEventManagement GetCustomEventManagement()
        {
            if (_customEventManagement == null)
            {
                _customEventManagement = new ServiceClient<ICustomEventManagement>(CustomEventManagementServiceName, ServerIp, Port);
            }
            return _customEventManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The content analyzer client logs its endpoint under the ContentAnalyzerManagement
        /// channel name when an attempt throws.
        /// </summary>
        internal IContentAnalyzerManagement GetContentAnalyzerManagement()
        {
            if (_contentAnalyzerManagement == null)
            {
                _contentAnalyzerManagement = new ServiceClient<IContentAnalyzerManagement>(ContentAnalyzerManagementServiceName, ServerIp, Port);
            }
            return _contentAnalyzerManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The permission proxy is checked by Ping before each return.
        /// </summary>
        internal IPermissionManagement GetPermissionManagement()
        {
            if (_permissionManagement == null)
            {
                _permissionManagement = new ServiceClient<IPermissionManagement>(PermissionManagementServiceName, ServerIp, Port);
            }
            return _permissionManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The client sync client is typed with IClientSyncManagement from the ClientSync
        /// namespace.
        /// </summary>
        internal IClientSyncManagement GetClientSyncManagement()
        {
            if (_clientSyncManagement == null)
            {
                _clientSyncManagement = new ServiceClient<IClientSyncManagement>(ClientSyncManagementServiceName, ServerIp, Port);
            }
            return _clientSyncManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Theme service lookup using the ThemeStymanagement name string as it stands.
        /// </summary>
        internal IThemeStymanagement GetThemeStymanagement()
        {
            if (_themeStymanagement == null)
            {
                _themeStymanagement = new ServiceClient<IThemeStymanagement>(ThemeStymanagementServiceName, ServerIp, Port);
            }
            return _themeStymanagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// Uses its own client field and name, separate from GetMetaDataManagement. Failures in one
        /// service do not clear the other's cache.
        /// </summary>
        internal IEDoc2MetaDataManagement GetPriroRo2MetaDataManagement()
        {
            if (_priroro2MetaDataManagement == null)
            {
                _priroro2MetaDataManagement = new ServiceClient<IEDoc2MetaDataManagement>(PriroRo2MetaDataManagementServiceName, ServerIp, Port);
            }
            return _priroro2MetaDataManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The team proxy lookup returns null after TryNum failed attempts.
        /// </summary>
        internal ITeamManagement GetTeamManagement()
        {
            if (_teamManagement == null)
            {
                _teamManagement = new ServiceClient<ITeamManagement>(TeamManagementServiceName, ServerIp, Port);
            }
            return _teamManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The FDFS client is created on first use with the FDFSManagement channel name.
        /// </summary>
        internal IFDFSManagement GetFDFSManagement()
        {
            if (_fdfsManagement == null)
            {
                _fdfsManagement = new ServiceClient<IFDFSManagement>(FDFSManagementServiceName, ServerIp, Port);
            }
            return _fdfsManagement.TryGetApi(TryNum, out ex);
        }

        /// <summary>
        /// The rule service client follows the same lazy-create, ping and retry steps as every
        /// other getter.
        /// </summary>
        internal IRuleManagement GetRuleManagement()
        {
            if (_ruleManagement == null)
            {
                _ruleManagement = new ServiceClient<IRuleManagement>(RuleManagementServiceName, ServerIp, Port);
            }
            return _ruleManagement.TryGetApi(TryNum, out ex);
        }
    }
}
