using MelvoZa.Data.DataEntities;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 文件夹邮件模板
    /// </summary>
    public interface IEDoc2FolderMailTemplateManager
    {
        /// <summary>
        /// 获取指定文件夹指定类型的模板列表
        /// </summary>
        int GetTemplateList(int folderId, string templateC, out List<DmsFolderMailTemplateDataEntity> entityList);

        /// <summary>
        /// 获取文件夹邮件模板
        /// </summary>
        int GetTemplate(int folderId, string templateC, string templateName, string lngCode, out DmsFolderMailTemplateDataEntity entity);

        /// <summary>
        /// 增加邮件模板
        /// </summary>
        int AddTemplate(DmsFolderMailTemplateDataEntity template);

        /// <summary>
        /// 修改邮件模板
        /// </summary>
        int ChangeTemplate(DmsFolderMailTemplateDataEntity template);

        /// <summary>
        /// 删除邮件模板
        /// </summary>
        int DeleteTemplate(int folderId, string templateC, string templateName, string lngCode);

        /// <summary>
        /// 删除邮件模板
        /// </summary>
        int DeleteTemplate(int folderId);


    }
}
