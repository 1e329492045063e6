/*
 * Reads and changes folder mail template rows through AccessBase, using NHibernate criteria and
 * HQL. A row is identified by five key values: instance, folder, template category, template name
 * and language code. The constructor caches a name string for each of the seven properties. The
 * methods turn these names into ICriterion lists for SelectOne and Select, or into HQL text with
 * named parameters. In the HQL case, the dictionary keys must match the placeholders in the text
 * exactly.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.SqlCommand;
using System.Data.SqlClient;
using NHibernate.Criterion;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderMailTemplateDataProvider : AccessBase<DmsFolderMailTemplateDataEntity>, IDmsFolderMailTemplateDataProvider
    {
        #region Contructure
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFolderMailTemplateDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            // These strings serve both as property names in criteria and orders and as
            // named-parameter keys in UpdateByPrimaryKeys, so one string appears in the query text
            // and in the parameter dictionary.
            this._instanceId = P(f => f.InstanceId);
            this._folderId = P(f => f.FolderId);
            this._templateCategory = P(f => f.TemplateCategory);
            this._templateName = P(f => f.TemplateName);
            this._languageCode = P(f => f.LanguageCode);
            this._templateTitle = P(f => f.TemplateTitle);
            this._templateContent = P(f => f.TemplateContent);
        }
        #endregion

        #region Const
        private readonly string _instanceId;
        private readonly string _folderId;
        private readonly string _templateCategory;
        private readonly string _templateName;
        private readonly string _languageCode;
        private readonly string _templateTitle;
        private readonly string _templateContent;
        #endregion

        /// <summary>
        /// delete a row from the database table.
        /// </summary>
        public void DeleteByPrimaryKeys(int InstanceId, int FolderId, string TemplateCategory, string TemplateName, string LanguageCode)
        {
            // Collects one equality restriction per key property, so only a row matching all five
            // key values is a candidate. A name that comes back null is replaced by an empty
            // string rather than passed on.
            var model = new List<ICriterion>();
            model.Add(Restrictions.Eq(P(f => f.InstanceId) ?? "", InstanceId));
            model.Add(Restrictions.Eq(P(f => f.FolderId) ?? "", FolderId));
            model.Add(Restrictions.Eq(P(f => f.TemplateCategory) ?? "", TemplateCategory));
            model.Add(Restrictions.Eq(P(f => f.TemplateName) ?? "", TemplateName));
            model.Add(Restrictions.Eq(P(f => f.LanguageCode) ?? "", LanguageCode));

            // The row is fetched first and handed to Delete as an entity; when no row matches,
            // nothing is deleted and no error is raised.
            var folderTemplates = SelectOne(model);

            if (folderTemplates != null)
            {
                Delete(folderTemplates);
            }
        }

        public void Delete(int folderId)
        {
            string folder = P(f => f.FolderId);
            Dictionary<string, int> criterion = new Dictionary<string, int>() {
                { folder??"",folderId}
            };
            // For a name N the clause reads N=:N, and the dictionary above supplies folderId under
            // key N, so every row of that folder is removed.
            string hql = folder + "=:" + folder;
            DeleteByHQL(hql: hql, criterion: criterion);
        }

        /// <summary>
        /// update a row to the database table.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFolderMailTemplateDataEntity entity, int InstanceId, int FolderId, string TemplateCategory, string TemplateName, string LanguageCode)
        {
            // In the SET part, {2} and {4} place entity.InstanceId and entity.FolderId in the text
            // as literal numbers. The new category, name and language use parameters with a 0
            // suffix, such as N=:N0, which keeps them apart from the WHERE parameters N=:N holding
            // the old key values. This lets a key column change. Title and content are not in the
            // WHERE part and use their plain names.
            var sql = string.Format("UPDATE {0} SET {1}={2},{3}={4},{5}=:{6}0,{7}=:{8}0,{9}=:{10}0,{11}=:{12},{13}=:{14} WHERE {15}=:{16} AND {17}=:{18} AND {19}=:{20} AND {21}=:{22} AND {23}=:{24}",
                    TableName,
                    _instanceId, entity.InstanceId,
                    _folderId, entity.FolderId,
                    _templateCategory, _templateCategory,
                    _templateName, _templateName,
                    _languageCode, _languageCode,
                    _templateTitle, _templateTitle,
                    _templateContent, _templateContent,
                    _instanceId, _instanceId,
                    _folderId, _folderId,
                    _templateCategory, _templateCategory,
                    _templateName, _templateName,
                    _languageCode, _languageCode
                    );
            // The five unsuffixed key names take the old key arguments and the 0-suffixed names
            // take the entity's new values, matching the placeholders built above.
            var criterion = new Dictionary<string, object>() {
                { _templateTitle , entity.TemplateTitle},
                { _templateContent , entity.TemplateContent},
                { _templateCategory + "0" , entity.TemplateCategory},
                { _templateName + "0" , entity.TemplateName},
                { _languageCode + "0" , entity.LanguageCode},
                { _instanceId , InstanceId },
                { _folderId , FolderId },
                { _templateCategory , TemplateCategory },
                { _templateName , TemplateName },
                { _languageCode , LanguageCode }
            };
            this.UpdateBYHQL(sql, criterion);
        }


        /// <summary>
        /// get an entity from the database table by Primary Key.
        /// </summary>
        public DmsFolderMailTemplateDataEntity SelectByPrimaryKeys(int InstanceId, int FolderId, string TemplateCategory, string TemplateName, string LanguageCode)
        {
            // Same five-way equality match as DeleteByPrimaryKeys, but built from the names cached
            // in the constructor; SelectOne's result is returned as is.
            return SelectOne(new List<ICriterion>()
            {
                Restrictions.Eq(_instanceId, InstanceId),
                Restrictions.Eq(_folderId,FolderId),
                Restrictions.Eq(_templateCategory,TemplateCategory),
                Restrictions.Eq(_templateName,TemplateName),
                Restrictions.Eq(_languageCode,LanguageCode)
            });
        }

        /// <summary>
        /// get all entities from the database table.
        /// </summary>
        public List<DmsFolderMailTemplateDataEntity> SelectAll(bool isSortDesc)
        {
            if (!isSortDesc)
            {
                return SelectAll().ToList();
            }
            // NHibernate's Order takes an ascending flag, so false sorts descending on each key in
            // turn: instance first, then folder, category, name and language.
            IList<Order> orders = new List<Order>() { new Order(_instanceId, false), new Order(_folderId, false), new Order(_templateCategory, false), new Order(_templateName, false), new Order(_languageCode, false) };
            NHibernateQueryParameter param = new NHibernateQueryParameter() { QueryOrders = orders };
            return Select(param).ToList();
        }

        /// <summary>
        /// get a collection of entities by whereCause and sortOrder.
        /// </summary>
        public List<DmsFolderMailTemplateDataEntity> Select(IList<ICriterion> expressions, IList<Order> orders)
        {
            NHibernateQueryParameter param = new NHibernateQueryParameter() { QueryExpresses = expressions, QueryOrders = orders };
            return Select(param).ToList();
        }

        /// <summary>
        /// 是否存在指定的实体
        /// </summary>
        public bool IsExists(IList<ICriterion> expressions)
        {
            // The scalar is read through the FolderId selector under the given criteria; a null
            // result means no match.
            object result = SelectExecuteScalar(p => p.FolderId, new NHibernateQueryParameter() { QueryExpresses = expressions });
            if (result == null)
            {
                return false;
            }
            int count = 0;
            // A result that does not parse leaves count at 0 and so counts as not existing; a
            // result of 3 gives true, 0 gives false.
            int.TryParse(result.ToString(), out count);
            if (count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
