using MelvoZa.Data.DataEntities;
using System.Collections;
using System.Collections.Generic;


namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileTemplateDataProvider
    ///</summary>
    public interface IDmsFileTemplateDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFileTemplateDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="templateName"></param>
        void DeleteByPrimaryKeys(int instanceId, string templateName);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="instanceId"></param>
        /// <param name="templateName"></param>
        void UpdateByPrimaryKeys(DmsFileTemplateDataEntity entity, int instanceId, string templateName);


        #endregion

        #region Select

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsFileTemplateDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);



        #endregion

        #region get additional info

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="criterion"></param>
        bool IsExists(string whereCause, IDictionary criterion);

        #endregion
    }
}
