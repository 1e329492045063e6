/*
 * Declares one operation, which inserts a favorite-directory entity and returns an object.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IInWriterFavoriteDirectoryDataProvider
    {
        object Insert(IWFavoriteDirectoryDataEntity entity);
    }
}
