using System.Collections.Generic;
using MelvoZa.Region;
using MelvoZa.FDFS;

namespace MelvoZa.Services
{
    /// <summary>
    /// 存储域管理相关服务
    /// </summary>
    public interface IRegionManagement : IBaseManagement
    {
        /// <summary>
        /// 根据存储域ID获得存储域对象
        /// 当传入的存储域ID为0时，表示获得主存储域
        /// </summary>
        /// <param name="regionId">存储域ID</param>
        /// <param name="region">根据存储域ID获得的存储域对象</param>
        int GetRegionById(int regionId, out IEDoc2Region region);

        /// <summary>
        /// 获得所有存储域集合
        /// </summary>
        /// <param name="regions">所有存储域集合</param>
        int GetAllRegions(string token, out List<IEDoc2Region> regions);

        /// <summary>
        /// 获得分院域数量
        /// </summary>
        /// <returns>分院域数量</returns>
        int GetBranchRegionCount();

        /// <summary>
        /// 创建存储域
        /// </summary>
        /// <param name="region">待创建的存储域</param>
        /// <param name="regionId">生成的存储域ID</param>
        int CreateRegion(IEDoc2Region region, out int regionId);

        /// <summary>
        /// 修改存储域
        /// </summary>
        /// <param name="region">待修改的存储域</param>
        int UpdateRegion(string token, IEDoc2Region region);

        /// <summary>
        /// 根据存储域ID删除存储域
        /// </summary>
        /// <param name="regionId">要删除的存储域ID</param>
        int DeleteRegion(string token, int regionId);

        /// <summary>
        /// 获取存储域的转换器扩展属性
        /// </summary>
        int GetRegionConverterListByConfigId(string token, int configId, out List<RegionConverterExtend> regionConverterList);

        /// <summary>
        /// 获取所有存储域
        /// </summary>
        int GetAllRegion(out List<IEDoc2Region> priroro2Regions);
    }
}
