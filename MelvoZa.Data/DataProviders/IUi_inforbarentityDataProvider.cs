/*
 * Declares the data-access contract for Ui_inforbarentityDataEntity records with an int primary
 * key. Keyed operations sit beside string-based filtering, where where-clause, sort-order and
 * custom query text are passed in as plain strings.
 */
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IUi_inforbarentityDataProvider
    {
        void Insert(Ui_inforbarentityDataEntity entity);
        void DeleteByPrimaryKeys(int id);
        void Delete(string whereCause);

        /// <summary>
        /// The int id, not the entity, identifies the row to overwrite.
        /// </summary>
        void UpdateByPrimaryKeys(Ui_inforbarentityDataEntity entity, int id);

        Ui_inforbarentityDataEntity SelectByPrimaryKeys(int id);
        Ui_inforbarentityDataEntity SelectSingle(string whereCause);
        List<Ui_inforbarentityDataEntity> SelectAll(bool isSortDesc);
        List<Ui_inforbarentityDataEntity> Select(string whereCause, string sortOrder);
        List<Ui_inforbarentityDataEntity> SelectCustom(string sql);

        bool IsExists(string whereCause);
    }
}
