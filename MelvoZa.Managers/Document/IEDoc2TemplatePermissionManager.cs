/*
 * Declares create, change, delete and lookup of permission templates, each returning an int with
 * any results in out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2TemplatePermissionManager
    {
        /// <summary>
        /// The new template's id comes back through templateId.
        /// </summary>
        int CreateTemplatePermission(DmsPermTemplateDataEntity entity, out int templateId);
        /// <summary>
        /// The entity and the target templateId are passed separately.
        /// </summary>
        int ChangeTemplatePermission(DmsPermTemplateDataEntity entity, int templateId);
        int DeleteTemplatePermission(int templateId);
        int SelectTemplatePermission(int templateId, out DmsPermTemplateDataEntity entity);
        /// <summary>
        /// Takes no filter.
        /// </summary>
        int SelectAllTemplatePermission(out List<DmsPermTemplateDataEntity> entity);
        /// <summary>
        /// 根据OwnerId获取模板列表
        /// </summary>
        /// <param name="ownerId"></param>
        /// <param name="listEntity"></param>
        /// <returns></returns>
        int GetTemplatePermissionByOwnerId(int ownerId, out List<DmsPermTemplateDataEntity> listEntity);
    }
}
