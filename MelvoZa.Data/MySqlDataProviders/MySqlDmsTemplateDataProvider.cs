/*
 * Reads, deletes and updates template rows that are identified by four values together: instance
 * id, category, name and language code. The delete and the renaming update both fetch the row
 * first through SelectByPrimaryKeys, so they act only when all four values match a stored row. The
 * five-argument update writes the key values onto the entity the caller passes and then hands it
 * to the base update. The six-argument update renames the stored row with HQL, then updates the
 * reloaded entity under its new name.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsTemplateDataProvider : AccessBase<DmsTemplateDataEntity>, IDmsTemplateDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsTemplateDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        /// <summary>
        /// If no row matches all four values, nothing happens, so deleting a missing template
        /// raises no error.
        /// </summary>
        public void DeleteByPrimaryKeys(int InstanceId, string TemplateCategory, string TemplateName, string LanguageCode)
        {
            var entity = SelectByPrimaryKeys(InstanceId, TemplateCategory, TemplateName, LanguageCode);
            if (entity != null) Delete(entity);
        }
        /// <summary>
        /// The key arguments replace whatever key values the entity carried. A null entity skips
        /// that step and goes straight to the base update.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsTemplateDataEntity entity, int InstanceId, string TemplateCategory, string TemplateName, string LanguageCode)
        {
            if (entity != null)
            {
                entity.InstanceId = InstanceId;
                entity.TemplateCategory = TemplateCategory;
                entity.TemplateName = TemplateName;
                entity.LanguageCode = LanguageCode;
            }
            UpdateByPrimaryKeys(entity);
        }

        public DmsTemplateDataEntity SelectByPrimaryKeys(int InstanceId, string TemplateCategory, string TemplateName, string LanguageCode)
        {
            // Each restriction tests one key property for equality, and SelectOne receives all
            // four together as its criteria.
            IList<ICriterion> expresses = new List<ICriterion>() { NHibernate.Criterion.Restrictions.Eq(P(p => p.InstanceId), InstanceId) };
            expresses.Add(NHibernate.Criterion.Restrictions.Eq(P(p => p.TemplateCategory), TemplateCategory));
            expresses.Add(NHibernate.Criterion.Restrictions.Eq(P(p => p.TemplateName), TemplateName));
            expresses.Add(NHibernate.Criterion.Restrictions.Eq(P(p => p.LanguageCode), LanguageCode));

            return SelectOne(expresses);
        }

        /// <summary>
        /// The scalar from SelectExecuteScalar is read as an integer. A null result, text that does
        /// not parse and zero all give false, while a result of 3 gives true.
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            var count = SelectExecuteScalar(p=>p.InstanceId, new NHibernateQueryParameter() { QueryExpresses = expresses });
            if (count == null)
                return false;
            var resultInt = 0;
            int.TryParse(count.ToString(), out resultInt);
            if (0 < resultInt)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 如果修改模板名称  走这个方法，这个方法会使用原来的模板名称查询，再改为新的模板名称并更新
        /// </summary>
        public void UpdateByPrimaryKeys(DmsTemplateDataEntity entity, int instanceId, string templateCategory, string templateName, string languageCode, string newtemplateName)
        {
            // The row is looked up under the old name, and the new name is applied only if that
            // row exists.
            var oldentity = SelectByPrimaryKeys(instanceId, templateCategory, templateName, languageCode);
            if (oldentity != null)
            {
                // The name is part of the key, which an update by key cannot change, so the row is renamed first.
                UpdateBYHQL("update " + TableName + " set " + P(p => p.TemplateName) + "=:newName where " + P(p => p.InstanceId) + "=:instanceId and " + P(p => p.TemplateCategory) + "=:category and " + P(p => p.TemplateName) + "=:oldName and " + P(p => p.LanguageCode) + "=:languageCode",
                    new Dictionary<string, object> { { "newName", newtemplateName }, { "instanceId", instanceId }, { "category", templateCategory }, { "oldName", templateName }, { "languageCode", languageCode } });
                // After the HQL rename, the entity in memory still holds the old name. The key
                // fields are therefore set to match the renamed row, and only TemplateContent is
                // copied from the passed entity before the base update.
                oldentity.InstanceId = instanceId;
                oldentity.TemplateCategory = templateCategory;
                oldentity.TemplateName = newtemplateName;
                oldentity.LanguageCode = languageCode;
                oldentity.TemplateContent = entity.TemplateContent;
            }
            UpdateByPrimaryKeys(oldentity);
        }
    }
}
