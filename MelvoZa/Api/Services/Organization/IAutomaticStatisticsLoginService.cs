using MelvoZa.Dto.Org;
using System.Collections.Generic;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// 登陆日志统计接口
    /// </summary>
    public interface IAutomaticStatisticsLoginService
    {
        /// <summary>
        /// 分页查询统计结果
        /// </summary>
        /// <param name="Context">查询条件实体类</param>
        /// <returns></returns>
        List<LoginstatisticsList> SelectAutomaticStatisticsLogin(SelectContext Context);

        /// <summary>
        /// 根据条件导出分时段的数据id
        /// </summary>
        /// <param name="Context">查询条件实体类</param>
        /// <returns></returns>
        List<LoginstatisticsInfo> ExportAutomaticStatisticsLogin(SelectContext Context);
       
       /// <summary>
       /// 根据查询条件得到明细查询列表为分页加载列表
       /// </summary>
       /// <param name="id">主键id</param>
       /// <returns></returns>
        LoginstatisticsInfo GetLoginstatisticsInfo(string id);

        /// <summary>
        /// 根据查询条件修改统计的范围
        /// </summary>
        /// <param name="info">UserInfo的初识设置对象和ID</param>
        /// <returns></returns>
        bool UpdateAutomaticStatisticsLogin(UserInfo info);

        /// <summary>
        /// 根据userid添加到范围记录表中,
        /// </summary>
        /// <param name="info">UserInfo的初识设置对象和ID</param>
        /// <returns></returns>
        bool AddAutomaticStatisticsLogin(UserInfo info);

        /// <summary>
        /// 从统计范围表中删除范围
        /// </summary>
        /// <param name="info">UserInfo的初识设置对象和ID</param>
        /// <returns></returns>
        bool DelAutomaticStatisticsLogin(UserInfo info);
    }
}
