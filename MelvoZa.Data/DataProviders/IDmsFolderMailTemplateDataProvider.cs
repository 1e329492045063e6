using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderMailTemplateDataProvider
    ///</summary>
    public interface IDmsFolderMailTemplateDataProvider
    {
        #region DML



        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="folderId"></param>
        /// <param name="templateCategory"></param>
        /// <param name="templateName"></param>
        /// <param name="languageCode"></param>
        void DeleteByPrimaryKeys(int instanceId, int folderId, string templateCategory, string templateName, string languageCode);

        /// <summary>
        /// Takes only a folder id, unlike DeleteByPrimaryKeys, which needs the instance, folder,
        /// category, name and language code together to remove exactly one template.
        /// </summary>
        void Delete(int folderId);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="instanceId"></param>
        /// <param name="folderId"></param>
        /// <param name="templateCategory"></param>
        /// <param name="templateName"></param>
        /// <param name="languageCode"></param>
        void UpdateByPrimaryKeys(DmsFolderMailTemplateDataEntity entity, int instanceId, int folderId, string templateCategory, string templateName, string languageCode);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="folderId"></param>
        /// <param name="templateCategory"></param>
        /// <param name="templateName"></param>
        /// <param name="languageCode"></param>
        DmsFolderMailTemplateDataEntity SelectByPrimaryKeys(int instanceId, int folderId, string templateCategory, string templateName, string languageCode);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderMailTemplateDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="expressions"></param>
        /// <param name="orders"></param>
        List<DmsFolderMailTemplateDataEntity> Select(IList<ICriterion> expressions, IList<Order> orders);


        #endregion

        #region get additional info

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="expressions"></param>
        bool IsExists(IList<ICriterion> expressions);

        #endregion
    }
}
