/*
 * Exposes one query that fills a FileStatisticsResult from a FileStatisticsParameter; unlike most
 * services here it does not extend IBaseManagement.
 */
using MelvoZa.FileStatistics;

namespace MelvoZa.Services
{
    public interface ISingleInstanceFileStatisticsManagement
    {
        /// <summary>
        /// 获取用户在本client端所产生的引用次数大于二的数据
        /// </summary>
        /// <returns>用户在本client端所产生的引用次数大于二的数据</returns>
        int MultipleReferencedFileEntityList(string token, FileStatisticsParameter parameter, out FileStatisticsResult fileStatisticsResult);
    }
}
