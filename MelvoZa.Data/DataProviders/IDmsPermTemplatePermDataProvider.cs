/*
 * Declares storage for template permission entries identified by three keys together: template id,
 * member type and member id, with group delete and listing by template id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsPermTemplatePermDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsPermTemplatePermDataEntity entity);

        void DeleteByPrimaryKeys(int templateId, int permMemberType, int permMemberId);
        void Delete(string whereCause);
        /// <summary>
        /// Removes by template id alone, without the other two keys.
        /// </summary>
        void DeleteByTemplateId(int templateId);

        void UpdateByPrimaryKeys(DmsPermTemplatePermDataEntity entity, int templateId, int permMemberType, int permMemberId);
        DmsPermTemplatePermDataEntity SelectByPrimaryKeys(int templateId, int permMemberType, int permMemberId);
        DmsPermTemplatePermDataEntity SelectSingle(string whereCause);
        List<DmsPermTemplatePermDataEntity> SelectAll(bool isSortDesc);
        List<DmsPermTemplatePermDataEntity> Select(string whereCause, string sortOrder);
        List<DmsPermTemplatePermDataEntity> SelectByTemplateId(int templateId);
        List<DmsPermTemplatePermDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Returns the DmsPermTemplatePermDataEntityExt type from a query string, where
        /// SelectCustom returns the base entity type.
        /// </summary>
        List<DmsPermTemplatePermDataEntityExt> NewSelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
