/*
 * Defines insert and delete by a string id for team notices.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsTeamNoticeDataProvider
    {
        void Insert(DmsTeamNoticeDataEntity entity);
        void DeleteByPrimaryKeys(string id);
    }
}
