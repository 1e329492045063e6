/*
 * Declares storage for perm templates keyed by an integer template id, with key calls beside
 * condition, sort and whole-query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsPermTemplateDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsPermTemplateDataEntity entity);
		
        void DeleteByPrimaryKeys(int templateId);
        void Delete(string whereCause);

        /// <summary>
        /// The template id is passed beside the entity rather than taken from it.
        /// </summary>
        void UpdateByPrimaryKeys(DmsPermTemplateDataEntity entity, int templateId);
        DmsPermTemplateDataEntity SelectByPrimaryKeys(int templateId);
        DmsPermTemplateDataEntity SelectSingle(string whereCause);
        List<DmsPermTemplateDataEntity> SelectAll(bool isSortDesc);
        List<DmsPermTemplateDataEntity> Select(string whereCause, string sortOrder);
        List<DmsPermTemplateDataEntity> SelectCustom(string sql);
		bool IsExists(string whereCause);
    }
}
