using System.Collections.Generic;


using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    /// <summary>
    /// Template contract keyed by category, name and language code. Every method returns an int
    /// status, and results come back through out parameters rather than the return value.
    /// </summary>
    public interface IEDoc2TemplateManager
    {

        /// <summary>
        /// 获取模板列表
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"></exception>
        int GetTemplateListByCategory(string category,out List<DmsTemplateDataEntity> templateDataEntities);

        /// <summary>
        /// 获取模板
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorTemplateCategoryNotFound 无指定类别的模板 等</exception>
        int GetTemplate(string category,string name,string languageCode,out DmsTemplateDataEntity templateDataEntity);

        /// <summary>
        /// 新增模板
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorTemplateCategoryNotFound 无指定类别的模板 等</exception>
        int CreateTemplate(string category, string name, string languageCode, string content);

        /// <summary>
        /// 修改模板
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorTemplateCategoryNotFound 无指定类别的模板 等</exception>
        int ChangeTemplate(string category, string name, string languageCode, string content);
        /// <summary>
        /// Overload that can also rename: newname replaces name, while category and languageCode
        /// still pick which template is changed.
        /// </summary>
        int ChangeTemplate(string category, string name, string languageCode, string content,string newname);

        /// <summary>
        /// 删除模板
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorTemplateCategoryNotFound 无指定类别的模板 等</exception>
        int DeleteTemplate(string category, string name, string languageCode);
    }
}
