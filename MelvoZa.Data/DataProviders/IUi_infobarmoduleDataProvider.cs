/*
 * Declares the data-access contract for Ui_infobarmoduleDataEntity records with an int primary
 * key. Rows can be inserted, updated, deleted and looked up by that key. Other deletes, selects
 * and existence checks take their filter or query text as plain strings.
 */
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IUi_infobarmoduleDataProvider
    {
        void Insert(Ui_infobarmoduleDataEntity entity);
        void DeleteByPrimaryKeys(int id);
        void Delete(string whereCause);

        /// <summary>
        /// The key is passed separately from the entity, so the caller names which row the entity's
        /// values replace.
        /// </summary>
        void UpdateByPrimaryKeys(Ui_infobarmoduleDataEntity entity, int id);

        Ui_infobarmoduleDataEntity SelectByPrimaryKeys(int id);
        Ui_infobarmoduleDataEntity SelectSingle(string whereCause);
        List<Ui_infobarmoduleDataEntity> SelectAll(bool isSortDesc);
        List<Ui_infobarmoduleDataEntity> Select(string whereCause, string sortOrder);
        List<Ui_infobarmoduleDataEntity> SelectCustom(string sql);

        bool IsExists(string whereCause);
    }
}
