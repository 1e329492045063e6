using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for per-user grid layouts: column names and widths.
    /// </summary>
    public interface IGridViewService : IBaseService
    {
        /// <summary>
        /// 创建GridView，并返回ID
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        GridViewInfo Create(GridViewInfo info);

        /// <summary>
        /// 修改默认配置信息,字段名称和宽度
        /// </summary>
        /// <param name="info"></param>
        void ChangeInfo(GridViewInfo info);

        /// <summary>
        /// 获取用户配置
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <returns></returns>
        GridViewInfo GetGridViews(string userId);

        /// <summary>
        /// 通过Id查询配置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        GridViewInfo GetGridViewById(int id);

        /// <summary>
        /// 获取当前用户的默认配置
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        GridViewInfo GetFirstOrDefaultGridView(string userId);

        /// <summary>
        /// 删除一个Id的配置
        /// </summary>
        /// <param name="id"></param>
        void Delete(int id);
    }
}
