using MelvoZa.Services;
using System;
using System.Collections.Generic;
using MelvoZa.PluginInstall;

namespace MelvoZa.Services
{
    /// <summary>
    /// 插件安装记录接口
    /// </summary>
   public interface IPluginInstallLogManagement: IBaseManagement
    {
        /// <summary>
        /// 安装记录写入之前进行检查的所有必要初始化数据
        /// 例如：
        /// 如果当前安装记录未安装成功，则写入其开始时间为当前系统时间
        /// 此初始化方法，主要在添加安装记录之前进行检测，以及必要的初始化数据
        /// </summary>
        /// <param name="installLog">新的安装记录</param>
        /// <returns>返回初始化数据是否成功</returns>
        bool InitPluginInstallInfo(PluginInstallLog installLog);
        /// <summary>
        /// 在添加安装记录之前，未做任何有效性检查
        /// 新增一条安装记录
        /// </summary>
        /// <param name="installLog">新的安装记录</param>
        /// <returns>返回添加安装记录数量</returns>
        int AddPluginInstallInfo(PluginInstallLog installLog);
        /// <summary>
        /// 删除一条安装记录
        /// </summary>
        /// <param name="installLog">要删除的安装记录</param>
        /// <returns>返回删除的安装记录数量</returns>
        int DeletePluginInstallInfo(PluginInstallLog installLog);
        /// <summary>
        /// 通过安装地址删除一条安装记录
        /// </summary>
        /// <param name="installIpAdress">安装地址ip</param>
        /// <param name="targetVersion">安装的版本</param>
        /// <param name="pluginType">插件类型的id</param>
        /// <returns>返回删除的安装记录数量</returns>
        int DeletePluginInstallInfoByIp(string installIpAdress, string targetVersion, int pluginType);
        /// <summary>
        /// 修改一条安装记录的任意属性，除插件类型之外的任意属性
        /// </summary>
        /// <param name="installLog">要修改的一条安装记录</param>
        /// <returns>返回修复的安装记录数量</returns>
        int ChangePluginInstallInfo(PluginInstallLog installLog);
        /// <summary>
        /// 修改成安装
        /// </summary>
        /// <returns>返回修改成安装的个数</returns>
        int ChangePluginInstallInfoSuccessByIp(string installIpAdress, string targetVersion, int pluginType);

        /// <summary>
        /// 安装记录表中是否存在安装成功的该条插件安装记录
        /// </summary>
        /// <returns>true存在；false不存在</returns>
        bool ExistsSuccessPluginInstallInfo(string installIpAdress, string targetVersion, int pluginType);       
        /// <summary>
        /// 安装记录表中是否存在该条插件安装记录
        /// </summary>
        /// <param name="installIpAdress">安装ip</param>
        /// <param name="targetVersion">目标版本</param>
        /// <param name="pluginType">插件类型</param>
        /// <returns>true存在；false不存在</returns>
        bool ExistsPluginInstallInfo(string installIpAdress, string targetVersion, int pluginType);

        /// <summary>
        /// 获取符合要求的一条安装记录的信息
        /// </summary>
        /// <param name="installIpAdress">安装的服务器的ip地址</param>
        /// <param name="targetVersion">安装的目标版本</param>
        /// <param name="pluginType">插件类型的id</param>
        /// <param name="installLog">一条安装记录</param>
        /// <returns>返回是否获取到安装信息，true成功，false失败</returns>
        int GetPluginInstallInfo(string installIpAdress, string targetVersion, int pluginType, out PluginInstallLog installLog);
        /// <summary>
        /// 通过安装地址获取所有安装记录信息的信息
        /// </summary>
        /// <param name="installIpAdress">安装的服务器的ip地址</param>
        /// <param name="pluginInstallLogs">所有安装记录</param>
        /// <returns>返回是否获取到安装信息，true成功，false失败</returns>
        int GetPluginInstallInfoByIpAdress(string installIpAdress, out List<PluginInstallLog> pluginInstallLogs);
        /// <summary>
        /// 通过目标版本获取所有安装记录信息的信息
        /// </summary>
        /// <param name="targetVersion">安装的目标版本</param>
        /// <param name="pluginInstallLogs">所有安装记录</param>
        /// <returns>返回是否获取到安装信息，true成功，false失败</returns>
        int GetPluginInstallInfoByTargetVersion(string targetVersion, out List<PluginInstallLog> pluginInstallLogs);
        /// <summary>
        /// 通过插件类型id获取所有安装记录信息的信息
        /// </summary>
        /// <param name="pluginType">插件类型的id</param>
        /// <param name="pluginInstallLogs">所有安装记录</param>
        /// <returns>返回是否获取到安装信息，true成功，false失败</returns>
        int GetPluginInstallInfoByPluginType(int pluginType, out List<PluginInstallLog> pluginInstallLogs);
        /// <summary>
        /// Paged query over install records; like the other members it returns an int result code,
        /// with rows coming back through the out parameters. totalCount is the number of matching
        /// records, which callers use to build pagination, and list holds only the requested page.
        /// Plugin types and statuses are passed as string arrays, unlike the int pluginType used by
        /// the single-record lookups.
        /// </summary>
        int GetEntitiesInPages(
            int pageNum,
            int pageSize,
            string installAddress,
            string targetVersion,
            string[] pluginTypes,
            string[] status,
            DateTime begTime,
            DateTime endTime,
            string sortName,
            out int totalCount,
            out IList<PluginInstallLog> list);
    }
}
