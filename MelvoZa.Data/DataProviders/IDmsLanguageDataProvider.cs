/*
 * Declares only insert and update for language records; Insert returns an object.
 */
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsLanguageDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        object Insert(DmsLanguageDataEntity entity);

        void UpdateByPrimaryKeys(DmsLanguageDataEntity entity);
    }
}
