/*
 * Resolves management services by an instance name, so callers get their document, security,
 * storage, sharing and other services from one factory. Every getter takes the instance name as
 * its last argument. The region lookup by id puts a region id before it. IServiceFactorySearchConv
 * exposes only the search and conversion getters, with the same signatures as the full factory.
 */
using MelvoZa.Api.Services;
using MelvoZa.ClientSync;
using MelvoZa.Region;
using MelvoZa.MetaData;
using MelvoZa.Document;

namespace MelvoZa.Services
{
    /// <summary>
    /// 服务工厂接口
    /// </summary>
    public interface IServiceFactory
    {


        IDocumentManagement GetDocumentManagement(string instanceName);

        ILogManagement GetLogManagement(string instanceName);

        IOrgnizationManagement GetOrgnizationManagement(string instanceName);

        ISystemManagement GetSystemManagement(string instanceName);

        IMetaDataManagement GetMetaDataManagement(string instanceName);

        IStorageManagement GetStorageManagement(string instanceName);

        ISearchManagement GetSearchManagement(string instanceName);

        IMailManagement GetMailManagement(string instanceName);

        ISecurityManagement GetSecurityManagement(string instanceName);

        ISecurityDomainManagement GetSecurityDomainManagement(string instanceName);

        IWorkFlowManagement GetWorkFlowManagement(string instanceName);

        IConversionManagement GetConversionManagement(string instanceName);

        IShareManagement GetShareManagement(string instanceName);

        IOCRManagement GetOCRManagement(string instanceName);

        IStatisticsManagement GetStatisticsManagement(string instanceName);
        IThemeStymanagement GetThemeStymanagement(string instanceName);

        IMessageManagement GetMessageManagement(string instanceName);

        IRegionManagement GetRegionManagement(string instanceName);

        /// <summary>
        /// Returns the current region for the instance, while GetRegionByRegionId selects a region
        /// by its id.
        /// </summary>
        IEDoc2Region GetCurrentRegion(string instanceName);

        /// <summary>
        /// The only getter here with a second parameter, and the region id comes before the
        /// instance name.
        /// </summary>
        IEDoc2Region GetRegionByRegionId(int regionId, string instanceName);

        ICustomEventManagement GetCustomEventManagement(string instanceName);

        IContentAnalyzerManagement GetContentAnalyzerManagement(string instanceName);

        IMailArchiveManagement GetMailArchiveManagement(string instanceName);

        IFavoritManagement GetFavoritManagement(string instanceName);

        IPermissionManagement GetPermissionManagement(string instanceName);

        IWatermarkManagement GetWatermarkManagement(string instanceName);

        IAnnotationManagement GetAnnotationManagement(string instanceName);

        IClientSyncManagement GetClientSyncManagement(string instanceName);

        /// <summary>
        /// Returns IEDoc2MetaDataManagement, which is a different type from the IMetaDataManagement
        /// returned by GetMetaDataManagement.
        /// </summary>
        IEDoc2MetaDataManagement GetPriroRo2MetaDataManagement(string instanceName);

        IIsoManagement GetIsoManagement(string instanceName);

        IPluginInstallLogManagement GetPluginInstallLogManagement(string instanceName);

        ITeamManagement GetTeamManagement(string instanceName);

        IFDFSManagement GetFDFSManagement(string instanceName);
		
		IRuleManagement GetRuleManagement(string instanceName);
    }

    /// <summary>
    /// A narrower factory with just the search and conversion getters, so code that needs only
    /// those two can depend on less than IServiceFactory.
    /// </summary>
    public interface IServiceFactorySearchConv
    {


        ISearchManagement GetSearchManagement(string instanceName);
        IConversionManagement GetConversionManagement(string instanceName);
    }
}
