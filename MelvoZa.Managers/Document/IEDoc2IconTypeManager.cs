using MelvoZa.Data.DataEntities;
using MelvoZa.Services;
using System;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Icon管理Meta
    /// </summary>
    public interface IEDoc2IconTypeManager
    {
        /// <summary>
        /// 获取所有图片
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="iconTypes">icon集合</param>
        /// <returns>成功:0</returns>
        int GetIconTypes(int instanceId, out List<DmsIconTypeDataEntity> iconTypes);

        /// <summary>
        /// 创建Icon
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="iconTypeName">图标名称</param>
        /// <returns>成功:0</returns>
        int CreateIconType(int instanceId, string iconTypeName);

        /// <summary>
        /// 创建Icon
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="iconTypeName">图标名称</param>
        /// <returns>成功:0</returns>
        int CreateIconTypeForLog(ILogManagement log, string token, int instanceId, string iconTypeName, DateTime createdTime);

        /// <summary>
        /// 删除 Icon
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="iconTypeName">图标名称</param>
        /// <returns>成功:0</returns>
        int DeleteIconType(int instanceId, string iconTypeName);

        /// <summary>
        /// 删除 Icon
        /// </summary>
        /// <param name="instanceId">实例id</param>
        /// <param name="iconTypeName">图标名称</param>
        /// <returns>成功:0</returns>
        int ForLogDeleteIconType(ILogManagement log, string token, int instanceId, string iconTypeName);
        /// <summary>
        /// 获取资源图片
        /// </summary>
        int GetNavIconTypes(int instanceId, out List<DmsNavIconTypeDataEntity> iconTypes);
        /// <summary>
        /// 新建资源类型
        /// </summary>
        int CreateNavIconType(int instanceId, string iconTypeName);
        /// <summary>
        /// 删除资源类型
        /// </summary>
        int DeleteNavIconType(int instanceId, string iconTypeName);
    }
}
