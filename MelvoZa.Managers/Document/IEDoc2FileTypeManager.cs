/*
 * Declares per-instance file type settings: reading the defaults and the instance's types, and
 * setting or deleting a type by extension name. Setting and deleting come in plain forms and in
 * logged forms that also take an ILogManagement and a token.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Services;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileTypeManager
    {
        int GetDefaultFileTypes(out List<DmsFileTypeDataEntity> fileTypes);

        int GetFileTypes(int instanceId, out List<DmsFileTypeDataEntity> fileTypes);

        int SetFileType(int instanceId, string extensionName, string iconType, bool customIcon, string remark, string contentType, bool canExtEdit);

        /// <summary>
        /// Adds canLocalPreview to the shorter overload. The logged SetFileType below takes the
        /// same fields after log and token.
        /// </summary>
        int SetFileType(int instanceId, string extensionName, string iconType, bool customIcon, string remark, string contentType, bool canExtEdit, bool canLocalPreview);

        int DeleteFileType(int instanceId, string extensionName);

        int DeleteFileTypeForLog(ILogManagement log, string token, int instanceId, string extensionName);

        /// <summary>
        /// 修改文件类型（日志）
        /// </summary>
        /// <param name="instanceId">实例ID</param>
        /// <param name="extensionName">文件扩展名</param>
        /// <param name="iconType">图标类型</param>
        /// <param name="customIcon">是否使用自定义图标：自定义图标 true 默认图标 false</param>
        /// <param name="remark">备注</param>
        /// <param name="contentType">文件关联应用</param>
        /// <param name="canExtEdit">是否允许外部编辑：允许外部修改 true 禁止外部修改 false</param>
        /// <returns>错误码，成功修改时返回0</returns>
        int SetFileType(ILogManagement log, string token, int instanceId, string extensionName, string iconType,
            bool customIcon, string remark, string contentType, bool canExtEdit, bool canLocalPreview);
    }
}
